/*
 * Builds, on first use, the view element tree for the event subscription edit screen: three header
 * toolbar buttons (save, close popup, cancel) and the nested table rows, cells and span that hold
 * the page title and the form body. Each initializer works the same way: if its backing field is
 * still null it creates the element with this controller, a fixed Id and its parent field, then
 * calls the initializer of each child and adds the resulting field to its own child or cell
 * collection. A parent assigns its own field before calling a child initializer, so the child
 * reads the new parent as its ParentElement. The toolbar buttons read the header toolbar field as
 * their parent, so that toolbar has to be initialized before them or their ParentElement stays
 * null. Because of the null checks, a repeated call leaves the existing element untouched, so each
 * element is built once per controller instance.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;



namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Code generated controller
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
		#region View layout initialize methods


		/// <summary>
		/// Top Toolbar Save Button
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveElement()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave == null)
			{
				// Help text, tooltip and visible text all come from the "SaveButton" placeholder;
				// the text is set after the initializer block because the placeholder call takes
				// the button instance itself as an argument.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave = new MVCViewButton()
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnTopSave",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};
				// 'Manual' set element text
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
				InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
				
				// A click posts back through Ajax to the Save action of this controller's area and
				// controller, submitting the form and blocking it while the request runs; the next
				// call attaches the "EventSubscriptionEdit.Save" service action to the button,
				// matching that action.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = @"Save", UseAjax = true, BlockForm = true });
				// Set element ServiceActionsSecurity
				GetServiceActionConfiguration(new[] { "EventSubscriptionEdit.Save" }, _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
			}
		}
		/// <summary>
		/// Creates the toolbar button that closes the view when it is shown as a popup or support
		/// view; unlike the save button, its captions are a fixed string rather than perspective
		/// placeholders.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Close" value.
				StringValueWrapper uniqueCachePropertyText2 = new StringValueWrapper("Close");
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"CommonBusiness.Events.EventSubscriptionEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => {
					// The delegate is evaluated when visibility is read, not when the button is
					// built, so the button follows the model's current DisplayViewAsPopup value
					// and is also shown whenever IsSupportController is true.
					return Model.DisplayViewAsPopup.Value == true || IsSupportController;
				}),
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
					HelpText = uniqueCachePropertyText2,
					Title = uniqueCachePropertyText2,
					Text = uniqueCachePropertyText2
				};

                // Only a format-style text wrapper carries values that the client side may need to
                // fill into the caption; any other wrapper gets no data-sentencevalues attribute.
                if (_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var sentence in ((StringFormatValueWrapper)_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Text).Values)
                    {
                        // Each value becomes a pair with an empty key; a value without HasValue is
                        // written as an empty string, so the list keeps one entry per format value
                        // and their positions are preserved.
                        sentenceValues.Add(new { key = string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                    }

                    // The list is serialized through the HTML attribute helper so the JSON can sit
                    // inside the element's data attribute.
                    _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
				// The click runs the client-side CloseModalSupportView function instead of posting
				// back to the server.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = @"CloseModalSupportView" });
			}
		}
        /// <summary>
        /// Cancel Edition
        /// </summary>
        public virtual void InitializeCancelP3GenElement()
        {
            // Initialize Element
            if(_btnCancelP3Gen == null)
            {
                // As with the close button, one wrapper supplies the help text, tooltip and
                // caption, all reading "Cancel".
                StringValueWrapper uniqueCachePropertyText1 = new StringValueWrapper("Cancel");
                _btnCancelP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"CommonBusiness.Events.EventSubscriptionEdit.btnBackButton")
                {
                    Controller = this,
                    Id = @"btnCancelP3Gen",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar,
                    HelpText = uniqueCachePropertyText1,
                    Title = uniqueCachePropertyText1,
                    Text = uniqueCachePropertyText1
                };

                // Same handling as for the close button: only a format-style text wrapper leads to
                // a data-sentencevalues attribute, with missing values written as empty strings.
                if (_btnCancelP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    foreach (var sentence in ((StringFormatValueWrapper) _btnCancelP3Gen.Text).Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentence.HasValue ? sentence.Value : string.Empty });
                    }

                    _btnCancelP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click redirects to the Index action of EventSubscriptionCommunityManagement
                // in AREA_NAME; IsModal copies DisplayViewAsPopup once at build time, so unlike
                // the close button's visibility it does not follow later changes to the model.
                _btnCancelP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = @"EventSubscriptionCommunityManagement", ActionName = @"Index" ,IsModal = Model.DisplayViewAsPopup.Value});
                // Set element ServiceActionsSecurity
                GetServiceActionConfiguration(new[] { "EventSubscriptionCommunityManagement.Index" }, _btnCancelP3Gen);
            }
        }
		/// <summary>
		/// Creates the second row of the main container table, which carries the form body below
		/// the toolbar row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2 == null)
			{
				_frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2",
					ParentElement = _frmMainFormTblContainer
				};
				// The cell collection has to exist before the child cell is added; the child
				// initializer runs first so that its field is set when it is added.
				_frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1Element();
				// If the cell had already been built by an earlier direct call, this adds that
				// existing instance, whose ParentElement was fixed when it was created.
				_frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
			}
		}
		/// <summary>
		/// Creates the single cell of the second row and places the form table inside it.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2
				};
				// The child collection is created here rather than on construction, and the form
				// table is added only after its own initializer has built its rows.
				_frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormElement();
				_frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
			}
		}
		/// <summary>
		/// The form table is built with the FormContainer CSS class and holds the title row and the
		/// field rows.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormElement()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
					CssClass = @"FormContainer",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1
				};
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order 1, 4, 5, which is the order they sit in the form
				// table; each initializer runs just before its row is added so the field is
				// non-null when added.
				InitializeMainFormContainerRow2Cell1FormRow1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
				InitializeMainFormContainerRow2Cell1FormRow4Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
				InitializeMainFormContainerRow2Cell1FormRow5Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5);
			}
		}
		/// <summary>
		/// Row 1 of the form table holds only the page title cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
			}
		}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
			{
				// The PageTitle CSS class marks this cell as the title area, and the title span is
				// its only child.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
					CssClass = @"PageTitle",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1
				};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
			}
		}
		/// <summary>
		/// Page title
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1PageTitleElement()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)
			{
				// The span's help text, tooltip and text all come from the "Title" placeholder,
				// with the text set after construction because the placeholder call needs the span
				// instance.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title")
				};
				// 'Manual' set element text
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
				InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle);
			}
		}
		/// <summary>
		/// Row 4 of the form table wraps a nested table that lays out the editable fields.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			}
		}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
				// The cell has no CSS class of its own; styling comes from the nested Form table
				// placed inside it.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4
				};
				// The nested table is built by its initializer before it is added, so its rows
				// already exist when it joins this cell.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
			}
		}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
			{
				// The inner table uses the Form CSS class, distinct from the outer FormContainer
				// table that holds it.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
					CssClass = @"Form",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1
				};
				// The child collection is created before the first inner row is built and added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
			}
		}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
		{
			// Initialize Element
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
			{
				// Creates the first row of the inner Form table, parented to that table's field,
				// which was assigned just before this initializer was called.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
				};
				// As in the other rows, the cell collection is created, then the cell initializer
				// runs, then its field is added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
				// The cell field is added after its initializer returns, so it holds either the
				// new cell or one built by an earlier call.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
			}
		}
		#endregion
    }
}
