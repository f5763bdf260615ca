/*
 * Lazily builds one branch of the view-element tree for the procedure edit page: a row in the
 * budget-origin table, a first cell holding a label, and a second cell holding a radio-button
 * group. Each Initialize method creates its element only while the backing field is still null. It
 * sets Controller, Id and ParentElement, calls the initializers of its children before adding
 * them, and finally registers itself by name with AddViewElementInstance. Parent links read
 * sibling fields directly, so the row initializer has to run before the cell and label
 * initializers for those links to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.ReferenceData.Mvc.Services;

using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller Generated para o ProcedureEdit
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region ViewElement's definition

		/// <summary>
		/// Elemento _trBudgetOriginPFERowTdCell1 (TableCell) criado no Controller ProcedureEdit.
		/// </summary>
		protected MVCViewTableCell _trBudgetOriginPFERowTdCell1;

		/// <summary>
		/// Elemento _lblBudgetOriginPFELabel (Label) criado no Controller ProcedureEdit.
		/// </summary>
		protected MVCViewLabel _lblBudgetOriginPFELabel;

		/// <summary>
		/// Initializes view element BudgetOriginPFERow
		/// </summary>
		public virtual void InitializeBudgetOriginPFERowElement()
		{
			// The null guard makes repeated calls no-ops, so cells are never added twice and the
			// row is registered only once.
			if(this._trBudgetOriginPFERow == null)
			{
				this._trBudgetOriginPFERow = new MVCViewTableRow(null);
				this._trBudgetOriginPFERow.Controller = this;
				this._trBudgetOriginPFERow.Id = "trBudgetOriginPFERow";
				// The delegate re-reads the model each time visibility is queried. Because ?:
				// binds loosest, the whole && chain is its condition. The row shows only if
				// ExpenseType equals _1, HasBudgetSettingsDetails is true,
				// ParticipationForEducation is visible, GeneralSystemOfParticipationsCheck has a
				// value, and that value is true. For example, an unset ExpenseType short-circuits
				// to false.
				this._trBudgetOriginPFERow.IsVisible = new DelegateValueWrapper<bool?>(() => 
					((										(				this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && (this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract._1)) && this.Model.HasBudgetSettingsDetails.HasValue &&						this.Model.HasBudgetSettingsDetails.Value.Value.Equals(true)) && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible && 						this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? 						this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value.Equals(true) : 						false											)
				);
				// Links the row to whatever _tblBudgetOriginTable holds at this moment; a null
				// field leaves the row without a parent.
				this._trBudgetOriginPFERow.ParentElement = _tblBudgetOriginTable;
				// Cells are appended in the order 1, 2, 3.
				this._trBudgetOriginPFERow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer must run before its Add, otherwise the field passed to Add
				// would still be null.
				this.InitializeBudgetOriginPFERowCell1Element();
				this._trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell1);
				this.InitializeBudgetOriginPFERowCell2Element();
				this._trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell2);
				this.InitializeBudgetOriginPFERowCell3Element();
				this._trBudgetOriginPFERow.Cells.Add(_trBudgetOriginPFERowTdCell3);
				// The row registers after its cells, so child names are registered before the
				// parent's.
				this.AddViewElementInstance("BudgetOriginPFERow", this._trBudgetOriginPFERow);
			}
		}

		/// <summary>
		/// Initializes view element BudgetOriginPFERowCell1
		/// </summary>
		public virtual void InitializeBudgetOriginPFERowCell1Element()
		{
			if(this._trBudgetOriginPFERowTdCell1 == null)
			{
				this._trBudgetOriginPFERowTdCell1 = new MVCViewTableCell(null);
				this._trBudgetOriginPFERowTdCell1.Controller = this;
				// The Id uses an underscore form, which differs from the name
				// "BudgetOriginPFERowCell1" used at registration.
				this._trBudgetOriginPFERowTdCell1.Id = "trBudgetOriginPFERow_tdCell1";
				this._trBudgetOriginPFERowTdCell1.CssClass = "Label";
				// The label cell gets 100% width with a 20px left indent; the field cell gets a
				// minimum width instead.
				this._trBudgetOriginPFERowTdCell1.Width = new System.Web.UI.WebControls.Unit("100%");
				this._trBudgetOriginPFERowTdCell1.PaddingLeft = new System.Web.UI.WebControls.Unit("20px");
				// The row field is already assigned when this runs from the row initializer; a
				// direct earlier call would leave the parent null.
				this._trBudgetOriginPFERowTdCell1.ParentElement = _trBudgetOriginPFERow;
				this._trBudgetOriginPFERowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeBudgetOriginPFELabelElement();
				this._trBudgetOriginPFERowTdCell1.ChildElements.Add(this._lblBudgetOriginPFELabel);
				this.AddViewElementInstance("BudgetOriginPFERowCell1", this._trBudgetOriginPFERowTdCell1);
			}
		}

		/// <summary>
		/// Initializes view element BudgetOriginPFELabel
		/// </summary>
		public virtual void InitializeBudgetOriginPFELabelElement()
		{
			if(this._lblBudgetOriginPFELabel == null)
			{
				// The same wrapper instance backs HelpText, Title and Text, so all three show one
				// string.
				StringValueWrapper __BudgetOriginPFELabel = new StringValueWrapper("Participation For Education - PFE");
				this._lblBudgetOriginPFELabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginPFELabel");
				this._lblBudgetOriginPFELabel.Controller = this;
				this._lblBudgetOriginPFELabel.Id = "lblBudgetOriginPFELabel";
				this._lblBudgetOriginPFELabel.ParentElement = _trBudgetOriginPFERowTdCell1;
				this._lblBudgetOriginPFELabel.HelpText = __BudgetOriginPFELabel;
				this._lblBudgetOriginPFELabel.Title = __BudgetOriginPFELabel;
				this._lblBudgetOriginPFELabel.Text = __BudgetOriginPFELabel;
				// Only a StringFormatValueWrapper in Text takes this branch. Each format value
				// becomes a pair with an empty Key, and a missing value becomes an empty string.
				// For example, values "10" and none give [{Key "", Value "10"}, {Key "", Value
				// ""}].
				if (this._lblBudgetOriginPFELabel.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>();
					var valueWrapper = this._lblBudgetOriginPFELabel.Text as StringFormatValueWrapper;
					foreach (var value in valueWrapper.Values) {
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty	 });
					}
					// The pairs reach the rendered element as a serialized data-sentencevalues
					// attribute.
					this._lblBudgetOriginPFELabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The inline style is stored through AddAttributes, keyed by a wrapper rather than
				// a plain string.
				this._lblBudgetOriginPFELabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
				this.AddViewElementInstance("BudgetOriginPFELabel", this._lblBudgetOriginPFELabel);
			}
		}

		/// <summary>
		/// Initializes view element BudgetOriginPFERowCell2
		/// </summary>
		public virtual void InitializeBudgetOriginPFERowCell2Element()
		{
			// Same lazy pattern as the first cell, so a second call neither re-creates the cell
			// nor re-adds the radio group.
			if(this._trBudgetOriginPFERowTdCell2 == null)
			{
				this._trBudgetOriginPFERowTdCell2 = new MVCViewTableCell(null);
				this._trBudgetOriginPFERowTdCell2.Controller = this;
				this._trBudgetOriginPFERowTdCell2.Id = "trBudgetOriginPFERow_tdCell2";
				// The "Field" class distinguishes this input cell from the "Label" cell beside it.
				this._trBudgetOriginPFERowTdCell2.CssClass = "Field";
				this._trBudgetOriginPFERowTdCell2.ParentElement = _trBudgetOriginPFERow;
				this._trBudgetOriginPFERowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
				this._trBudgetOriginPFERowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The radio group is initialized first so that Add receives a non-null element.
				this.InitializeBudgetOriginPFECheckValueP2GenElement();
				this._trBudgetOriginPFERowTdCell2.ChildElements.Add(this._rdbgBudgetOriginPFECheckValueP2Gen);
				// Registered under a name that differs from its Id, like the first cell.
				this.AddViewElementInstance("BudgetOriginPFERowCell2", this._trBudgetOriginPFERowTdCell2);
			}
		}

		#endregion
	}

}
