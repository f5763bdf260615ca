/*
 * Builds, on demand, the view elements for the total row of the budget origin section, plus a
 * hidden step-name field and a validation cell. Each Initialize method creates its element only
 * while the backing field is still null. It binds the element to its parent element field and
 * registers it through AddViewElementInstance under a fixed key, so repeated calls reuse the same
 * instance. Parent fields are read when an element is constructed, so a parent should be
 * initialized before its children. The currency box and hidden field also read Model, which must
 * already be set.
 */
using System;
using System.Web;
using System.Web.UI;
using UI = System.Web.UI;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Security;
using ServiceContracts = AlneDex.Services.Marketplace.Contracts.Tendering;
using ServiceContracts_1 = AlneDex.Services.Community.Contracts.Companies;
using ServiceContracts_2 = AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using ServiceContracts_5 = Fenlalio.ReferenceData.Services.Contracts.Translations;
using ServiceContracts_6 = Fenlalio.CommonLibrary.Services.Contracts.Tasks;
using ServiceContracts_7 = Fenlalio.CommonLibrary.Services.Contracts;
using ServiceContracts_8 = AlneDex.Services.Community.Contracts;
using ServiceContracts_9 = Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.Organization;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Resources;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Forums;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Configuration;
using Fenlalio.ReferenceData.Services.Contracts.Finance;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Generated base controller for the BLTemplate.ChangeRequestSettingsForAmendmentSupportController
	/// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
		#region ViewElements

		/// <summary>
		/// These fields stay null until the matching Initialize method assigns them, and that null
		/// check is what makes each method run its body at most once per controller.
		/// </summary>
		protected MVCViewTableRow _trBudgetOriginTotalRow;
		protected MVCViewTableCell _trBudgetOriginTotalRowTdCell1;
		protected MVCViewLabel _lblBudgetOriginTotalLabel;
		protected MVCViewTableCell _trBudgetOriginTotalRowTdCell2;
		protected MvcViewCurrencyBox _cbxBudgetOriginTotalValue;
		protected MVCViewHidden _trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName;

		#endregion
		#region Elements initialization
        public virtual void InitializeBudgetOriginTotalLabelElement()
        {
            // The guard keeps a second call from building a duplicate label or registering the key
            // "BudgetOriginTotalLabel" twice.
            if(_lblBudgetOriginTotalLabel == null)
			{
				// The same wrapper instance serves as help text, title and text, so all three show
				// "Total".
				var elementText = new StringValueWrapper("Total");
			
				this._lblBudgetOriginTotalLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginTotalLabel") {
							Controller = this,
							Id = "lblBudgetOriginTotalLabel",
							ParentElement = _trBudgetOriginTotalRowTdCell1,
							HelpText = elementText 					, Title = elementText 					, Text = elementText };

				// When the text is a format wrapper, its placeholder values are serialized into a
				// data attribute for the client side.
				if (this._lblBudgetOriginTotalLabel.Text is StringFormatValueWrapper)
				{
					var jsonObject = new List<object>();
					var format = this._lblBudgetOriginTotalLabel.Text as StringFormatValueWrapper;
					foreach (var value in format.Values)
					{
						// Each value becomes a pair with an empty Key, and a missing value becomes
						// an empty string; for example, values "a" and a missing one give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						jsonObject.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					this._lblBudgetOriginTotalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonObject);
				}

				// Forces the label to fill its cell and right-align, so "Total" sits against the
				// value cell beside it.
				this._lblBudgetOriginTotalLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:right; width:100%");	
				this.AddViewElementInstance("BudgetOriginTotalLabel", this._lblBudgetOriginTotalLabel);
			}
        }
		
		public virtual void InitializeBudgetOriginTotalRowCell2Element()
        {
            if(_trBudgetOriginTotalRowTdCell2 == null)
			{
			
				// The cell is created and assigned to its field before the value box is
				// initialized, so the box picks up this cell as its ParentElement rather than
				// null.
				this._trBudgetOriginTotalRowTdCell2 = new MVCViewTableCell(null) {
							Controller = this,
							Id = "trBudgetOriginTotalRow_tdCell2",
							CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("0%"),
							ParentElement = _trBudgetOriginTotalRow,
							ChildElements = new MVCViewElementCollection<MVCViewElement>() };

				// This initializes the currency box if needed and then adds it as the cell's
				// child. Calling this method a second time skips this step because the cell field
				// is no longer null.
				InitializeBudgetOriginTotalValueElement(); 	this._trBudgetOriginTotalRowTdCell2.ChildElements.Add(_cbxBudgetOriginTotalValue); 
				this.AddViewElementInstance("BudgetOriginTotalRowCell2", this._trBudgetOriginTotalRowTdCell2);
			}
        }
		
		public virtual void InitializeBudgetOriginTotalValueElement()
        {
            if(_cbxBudgetOriginTotalValue == null)
			{
				var elementText = new StringValueWrapper("");
			
				this._cbxBudgetOriginTotalValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginTotalValue") {
							Controller = this,
							Id = "cbxBudgetOriginTotalValue",
							Name = "cbxBudgetOriginTotalValue",
							ValueNode = () => this.Model.SumOfBugetOriginAmendment,
							IsEnabled = false,
							ParentElement = _trBudgetOriginTotalRowTdCell2,
							HelpText = elementText 					, Title = elementText 				};
				// The float style is added only when the current amendment has a base state and
				// that state equals the default value of ProcedureRequestStateDataContract; in
				// every other case the box keeps its normal flow.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.BaseState.HasValue && object.Equals(this.Model.CurrentAmendment.Value.BaseState.Value, default(AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract)))
				{
					this._cbxBudgetOriginTotalValue.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:right;");
				}

				this._cbxBudgetOriginTotalValue.Value = this.Model.SumOfBugetOriginAmendment;
					// Minimum and maximum bounds are copied only when the model node is present
					// and carries a bound; otherwise the box keeps whatever bounds it has by
					// default.
					if (this.Model.SumOfBugetOriginAmendment != null && this.Model.SumOfBugetOriginAmendment.MinValue != null && this.Model.SumOfBugetOriginAmendment.MinValue.HasValue)
					{
						this._cbxBudgetOriginTotalValue.MinValue = this.Model.SumOfBugetOriginAmendment.MinValue;
					}
					if (this.Model.SumOfBugetOriginAmendment != null && this.Model.SumOfBugetOriginAmendment.MaxValue != null && this.Model.SumOfBugetOriginAmendment.MaxValue.HasValue)
					{
						this._cbxBudgetOriginTotalValue.MaxValue = this.Model.SumOfBugetOriginAmendment.MaxValue;
					}
				// CurrentAmendment is expected to hold a value here, since TotalsDecimalPlaces is
				// read without the HasValue check used above; the number of decimal places shown
				// comes from that amendment.
				this._cbxBudgetOriginTotalValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				 // A NodeId is attached only to a non-null, enabled node. Its Name matches the
				 // box's Name, which ties the model node to this element.
				 if (!object.ReferenceEquals(this.Model.SumOfBugetOriginAmendment, null) && this.Model.SumOfBugetOriginAmendment.IsEnabled)
					this.Model.SumOfBugetOriginAmendment.NodeId = new MVCViewElementNodeIdentifier(this.Model.SumOfBugetOriginAmendment) { Name = "cbxBudgetOriginTotalValue" };

				this.AddViewElementInstance("BudgetOriginTotalValue", this._cbxBudgetOriginTotalValue);
			}
        }
		
		public virtual void InitializeBudgetOriginFieldsRowCell2BugetOriginStepNameElement()
        {
            if(_trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName == null)
			{
			
				// The hidden field has no parent cell created in this group; it takes whatever
				// _trBudgetOriginFieldsRowTdCell2 holds at construction time, which may be null if
				// that cell has not been initialized yet.
				this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName = new MVCViewHidden(null) {
							Controller = this,
							Id = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName",
							Name = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName",
							ValueNode = () => this.Model.BugetOriginStepName,
							ParentElement = _trBudgetOriginFieldsRowTdCell2 };
				this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName.Value = this.Model.BugetOriginStepName;

				 // As with the currency box, the node identifier is set only for a non-null,
				 // enabled step-name node, and it uses the hidden field's full Name.
				 if (!object.ReferenceEquals(this.Model.BugetOriginStepName, null) && this.Model.BugetOriginStepName.IsEnabled)
					this.Model.BugetOriginStepName.NodeId = new MVCViewElementNodeIdentifier(this.Model.BugetOriginStepName) { Name = "trBudgetOriginFieldsRow_tdCell2_hdnBugetOriginStepName" };

				this.AddViewElementInstance("BudgetOriginFieldsRowCell2BugetOriginStepName", this._trBudgetOriginFieldsRowTdCell2HdnBugetOriginStepName);
			}
        }
		
		public virtual void InitializeBudgetOriginFieldsRowCell3Element()
        {
            if(_trBudgetOriginFieldsRowTdCell3 == null)
			{
			
				// This cell has no child collection, and its CssClass "Validation" distinguishes
				// it from the "Field" cell above.
				this._trBudgetOriginFieldsRowTdCell3 = new MVCViewTableCell(null) {
							Controller = this,
							Id = "trBudgetOriginFieldsRow_tdCell3",
							CssClass = "Validation", 
							ParentElement = _trBudgetOriginFieldsRow };

				this.AddViewElementInstance("BudgetOriginFieldsRowCell3", this._trBudgetOriginFieldsRowTdCell3);
			}
        }
		#endregion
    }
}
