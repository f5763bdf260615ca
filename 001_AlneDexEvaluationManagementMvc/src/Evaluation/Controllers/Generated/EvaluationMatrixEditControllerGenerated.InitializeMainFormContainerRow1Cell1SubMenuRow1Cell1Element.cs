/*
 * Builds, on first use, part of the view element tree for the evaluation matrix edit page: the
 * three cells of the sub-menu's first row and the second container row, down to one cell of the
 * form table. Each Initialize method creates its element only when its backing field is null,
 * points ParentElement at the parent's field, and for containers creates a child collection, calls
 * the child's initializer, then adds the child's field. Parents assign their own field before
 * calling a child initializer, so the child's ParentElement refers to a real object. If a child
 * initializer runs before its parent, ParentElement stays null, because the null guard prevents
 * the element from ever being rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.UI;
using AlneDex.CommunityManagement.Mvc.XRef;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.XRef;
using AlneDex.MarketplaceManager.Mvc.XRef;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ReferenceData.Mvc.Client.Attachment.Models;
using AlneDex.ReferenceData.Mvc.Client.Attachment.XRef;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Core.Application;
using Fenlalio.CommonLibrary.Core.Application.Context;
using Fenlalio.CommonLibrary.Core.Exceptions;
using Fenlalio.CommonLibrary.Core.Globalization;
using Fenlalio.CommonLibrary.Core.Navigation;
using Fenlalio.CommonLibrary.Core.Services;
using Fenlalio.CommonLibrary.Core.Services.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.ReferenceData.Mvc.Areas.Admin.Controllers;
using dt = System.Data;
using mk = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using ns = AlneDex.Mvc.Marketplace.Controllers;
using RD = Fenlalio.CommonLibrary.Core.References.ReferenceData.ReferenceDataRegistry;
using st = Fenlalio.CommonLibrary.Core.Navigation.State.MVCStateManager;


#pragma warning disable 0108, 1591 // warning CS0108: '...' hides inherited member '...'. Use the new keyword if hiding was intended.

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Class for the Controller EvaluationMatrixEdit.
	/// </summary>
	public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
	{
		/// <summary>
		/// Initializes the MainFormContainerRow1Cell1SubMenuRow1Cell1Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
		{
			// The null guard makes repeated calls harmless: the cell, its children and the button
			// are built once, and later calls change nothing.
			if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null)
			{
				// ParentElement captures whatever the sub-menu row field holds right now, so the
				// row must already be assigned for this cell to be linked to it.
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1",
					CssClass = "PageBackButton",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
				};
				// The collection has to exist before the Add below; the cell field is already set,
				// so the button built next gets this cell as its parent.
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancelGenElement();
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(_btnCancelGen);
			}
		}
		
		/// <summary>
		/// Initializes the CancelGen element.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Cancel" string.
				StringValueWrapper wrapper = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1,
					
					
					HelpText = wrapper,
					Title = wrapper,
					Text = wrapper,
				};
				// Runs only when the button text is a format wrapper. Each format value becomes an
				// object with an empty Name and its Value, or an empty string when it has none.
				// For example, values "A" and one without a value become
				// [{Name:"",Value:"A"},{Name:"",Value:""}].
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_btnCancelGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
					{
						values.Add(new
						{
							Name = "",
							Value = (value.HasValue ? value.Value : string.Empty)
						});
					}
					
					// The list is serialized into the data-sentencevalues HTML attribute, which
					// makes the format arguments readable on the client.
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
		
				// Clicking calls the client-side function historyGoBack instead of posting back,
				// so no form data is sent for Cancel.
				_btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "historyGoBack",
				});
			}
		}
		
		
		/// <summary>
		/// Initializes the MainFormContainerRow1Cell1SubMenuRow1Cell2Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
		{
			// This cell gets no ChildElements collection and no children, so it renders as an
			// empty links cell unless other code adds to it.
			if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2",
					CssClass = "PageSubMenuLinks",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
				};
			}
		}
		
		/// <summary>
		/// Initializes the MainFormContainerRow1Cell1SubMenuRow1Cell3Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null)
			{
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3",
					CssClass = "PageMainButtons",
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1,
				};
				// Create is added before Update, which sets their order in the cell. Each
				// initializer runs after the cell field is set, so both buttons get this cell as
				// ParentElement.
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTopCreateButtonElement();
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_btnTopCreateButton);
				InitializeTopUpdateButtonElement();
				_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(_btnTopUpdateButton);
			}
		}
		
		/// <summary>
		/// Initializes the TopCreateButton element.
		/// </summary>
		public virtual void InitializeTopCreateButtonElement()
		{
			if (_btnTopCreateButton == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("Create");
				// IsVisible wraps a delegate, so Model.CurrentPerspective is read each time
				// visibility is evaluated, not once here. object.Equals returns false for a null
				// perspective, which keeps the button hidden.
				_btnTopCreateButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnTopCreateButton")
				{
					Controller = this,
					Id = "btnTopCreateButton",
					CssClass = "btn btn-sm btn-main",
					IsVisible = new DelegateValueWrapper<bool?>(
						() => object.Equals(Model.CurrentPerspective, EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix)
					),
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
					
					
					HelpText = wrapper,
					Title = wrapper,
					Text = wrapper,
				};
				// Same format-argument handling as the Cancel button: missing values become empty
				// strings before serialization into data-sentencevalues.
				if (_btnTopCreateButton.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_btnTopCreateButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
					{
						values.Add(new
						{
							Name = "",
							Value = (value.HasValue ? value.Value : string.Empty)
						});
					}
					
					_btnTopCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
		
				// The click posts to the Save action of this controller and area over Ajax.
				// BypassFormSubmit is false, so the form is submitted, and BlockForm is set while
				// the request runs.
				_btnTopCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
				});
				
				// The button and the "EvaluationMatrixEdit.Save" key are passed to
				// GetServiceActionConfiguration, the same key the Update button uses.
				this.GetServiceActionConfiguration(new string[] {
					"EvaluationMatrixEdit.Save"
				}, _btnTopCreateButton);
			}
		}
		
		/// <summary>
		/// Initializes the TopUpdateButton element.
		/// </summary>
		public virtual void InitializeTopUpdateButtonElement()
		{
			if (_btnTopUpdateButton == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("Update");
				// This mirrors the Create button: the same Save postback and service action key.
				// Only the label, id and the perspective that makes it visible
				// (UpdateEvaluationMatrix) differ.
				_btnTopUpdateButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationMatrixEdit.btnTopUpdateButton")
				{
					Controller = this,
					Id = "btnTopUpdateButton",
					CssClass = "btn btn-sm btn-main",
					IsVisible = new DelegateValueWrapper<bool?>(
						() => object.Equals(Model.CurrentPerspective, EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix)
					),
					ParentElement = _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3,
					
					
					HelpText = wrapper,
					Title = wrapper,
					Text = wrapper,
				};
				// Same format-argument handling as the other buttons, writing to this button's
				// data-sentencevalues attribute.
				if (_btnTopUpdateButton.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_btnTopUpdateButton.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in stringFormatWrapper.Values)
					{
						values.Add(new
						{
							Name = "",
							Value = (value.HasValue ? value.Value : string.Empty)
						});
					}
					
					_btnTopUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
		
				// Posts to the same Save action as Create, so the server handles both through one
				// action name.
				_btnTopUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
				});
				
				this.GetServiceActionConfiguration(new string[] {
					"EvaluationMatrixEdit.Save"
				}, _btnTopUpdateButton);
			}
		}
		
		
		/// <summary>
		/// Initializes the MainFormContainerRow2Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Element()
		{
			// Rows hold their cells in a Cells collection, not ChildElements, so row 2's single
			// cell is added there.
			if (_frmMainFormTblContainerTrRow2== null)
			{
				_frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2",
					ParentElement = _frmMainFormTblContainer,
				};
				// The collection is created before the cell initializer runs and the row field is
				// already assigned, so the cell's ParentElement is this row.
				_frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1Element();
				_frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1 == null)
			{
				// This cell has no CssClass, unlike the sub-menu cells.
				_frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2,
				};
				// The cell's only child is the form table built by the next initializer.
				_frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormElement();
				_frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1FormElement element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
			{
				// The form table's parent is the row 2 cell; it holds its rows in ChildElements,
				// not in a Cells collection.
				_frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
					CssClass = "FormContainer",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
				};
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Only row 4 is added here, so it is the single row this method puts into the form
				// table.
				InitializeMainFormContainerRow2Cell1FormRow4Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
			}
		}
		
		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1FormRow4Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4== null)
			{
				// Row 4 is linked to the form table field, which its caller has already assigned.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
				};
				// Same pattern as row 2: one Cells collection holding a single cell built by the
				// next initializer.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Element element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
				// The innermost cell here holds the render element, linked back to row 4 through
				// ParentElement.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
				};
				// The collection is created and the cell field assigned before
				// InitializeRenderElementElement runs, then _tblRenderElement is added as this
				// cell's only child.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_tblRenderElement);
			}
		}
	}
}

#pragma warning restore 0108, 1591
