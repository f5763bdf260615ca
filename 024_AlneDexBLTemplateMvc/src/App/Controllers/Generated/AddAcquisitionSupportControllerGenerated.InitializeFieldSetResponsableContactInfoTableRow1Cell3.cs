/*
 * Builds one slice of the controller's view-element tree, made up of the end of the first contact
 * row, the whole e-mail row and the form's button line, and builds it lazily. Each Initialize
 * method creates its element only while the backing field is null, stores it in that field, sets
 * Controller, Id and ParentElement, and registers it with AddViewElementInstance under a fixed
 * key. Container methods call each child initializer and then add the child's field to their Cells
 * or ChildElements collection, so calling a container builds its whole subtree. The e-mail row's
 * visibility and the text box's value both come from
 * Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{ 
	#region Using Directives
	
	using System.Collections.Generic;
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;


	using Fenlalio.CommonLibrary.Entities.Common;

	
	using AlneDex.CommonBusiness.Entities;
	using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	
	using Fenlalio.BI.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Permissions;
	
	
	#endregion

	/// <summary> 
	/// Controller designed for edition/viewing AddAcquisitionSupport
	/// </summary> 
	public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{

		/// <summary>
		/// Initialize [AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell3] View Element
		/// </summary>
		public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell3Element() 
		{
			// The null test makes the method idempotent, so a second call neither rebuilds nor
			// re-registers the cell.
			if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 == null)
			{
				// The chained assignment stores the new cell in its field before any property is
				// set, so code that reads the field during setup already sees this instance.
				var viewElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = new MVCViewTableCell();
	
				
				viewElement.Controller = this;
				viewElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow1_tdCell3";
				viewElement.CssClass = "Validation";
				// ParentElement takes whatever the row field holds when this runs, so it is only
				// filled in if the row was initialized first, as it is when the row's initializer
				// drives this call.
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1;
				base.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow1Cell3", viewElement);
			}
		}

		/// <summary>
		/// Initialize [AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2] View Element
		/// </summary>
		public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Element() 
		{
			if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 == null)
			{
				var viewElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 = new MVCViewTableRow();
	
				
				viewElement.Controller = this;
				viewElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2";
				// The lambda is wrapped rather than evaluated, so the row's visibility follows
				// ContactEmail.IsVisible each time the wrapper is read, not its value at build
				// time.
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => @Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.IsVisible);
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable;
				// The collection must exist before the cell initializers below, because each cell
				// is added to it straight after being built.
				viewElement.Cells = new MVCViewTableCellCollection();

				// Each cell is built and then added, giving the row its column order of label
				// (Cell1), field (Cell2) and validation (Cell3); every cell reads this row's field
				// as its parent, which is already set.
				InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell1Element();
				viewElement.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1);
				InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2Element();
				viewElement.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2);
				InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell3Element();
				viewElement.Cells.Add(this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3);
				// The row is registered only after its three cells, so the cells' keys are added
				// before the row's key.
				base.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow2", viewElement);
			}
		}

		/// <summary>
		/// Initialize [AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell1] View Element
		/// </summary>
		public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell1Element() 
		{
			if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 == null)
			{
				var viewElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = new MVCViewTableCell();
	
				
				viewElement.Controller = this;
				viewElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell1";
				viewElement.CssClass = "Label";
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;
				// The child collection is created first so the label built next can be appended to
				// it.
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeContactEmailLabelElement();
				viewElement.ChildElements.Add(this._lblContactEmailLabel);
				base.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell1", viewElement);
			}
		}

		/// <summary>
		/// Initialize [ContactEmailLabel] View Element
		/// </summary>
		public virtual void InitializeContactEmailLabelElement() 
		{
			if (_lblContactEmailLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the three show
				// the same string.
				var helpTextValueWrapper = new StringValueWrapper("e-mail: ");
				var viewElement = this._lblContactEmailLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblContactEmailLabel");
	
				
				viewElement.Controller = this;
				viewElement.Id = "lblContactEmailLabel";
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1;
				viewElement.HelpText = helpTextValueWrapper;
				viewElement.Title = helpTextValueWrapper;
				viewElement.Text = helpTextValueWrapper;
				// This branch runs only when Text is a StringFormatValueWrapper. Each of its
				// values becomes an entry with an empty Label and the value's text, or an empty
				// string if it has none. For example, two values "a" and one without a value give
				// [{Label:"",Value:"a"},{Label:"",Value:""}], serialized into the
				// data-sentencevalues attribute.
				if(this._lblContactEmailLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueItems = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = this._lblContactEmailLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueItems.Add(new 
						{
							Label = String.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
						});
					}
					this._lblContactEmailLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueItems);
				}
				// The label is registered after its attributes are set, so the registered instance
				// already carries any data-sentencevalues entry.
				base.AddViewElementInstance("ContactEmailLabel", viewElement);
			}
		}

		/// <summary>
		/// Initialize [AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell2] View Element
		/// </summary>
		public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2Element() 
		{
			if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 == null)
			{
				var viewElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = new MVCViewTableCell();
	
				
				viewElement.Controller = this;
				viewElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell2";
				viewElement.CssClass = "Field";
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;
				// The collection is created before the text box initializer so the box can be
				// added as this cell's only child.
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeContactEmailElement();
				viewElement.ChildElements.Add(this._txtContactEmail);
				base.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell2", viewElement);
			}
		}

		/// <summary>
		/// Initialize [ContactEmail] View Element
		/// </summary>
		public virtual void InitializeContactEmailElement() 
		{
			if (_txtContactEmail == null)
			{
				// Help text and title share this single wrapper.
				var helpTextValueWrapper = new StringValueWrapper("");
				var viewElement = this._txtContactEmail = new MVCViewTextBox("BusinessLine.App.AddAcquisition.txtContactEmail");
	
				
				viewElement.Controller = this;
				viewElement.Id = "txtContactEmail";
				viewElement.Name = "txtContactEmail";
				// ValueNode is a delegate and resolves the model node when it is read, while Value
				// below takes the node as it is at build time.
				viewElement.ValueNode = () => @Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail;
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2;
				viewElement.HelpText = helpTextValueWrapper;
				viewElement.Title = helpTextValueWrapper;
				viewElement.Value = @Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail;
				// Limits the e-mail input to 256 characters.
				viewElement.MaxLength = 256;
				// The node identifier is attached only when a current plan exists, its
				// ContactEmail node is non-null and the node is enabled. It names the node
				// "txtContactEmail", tying the model node back to this text box.
				if(@Model.CurrentAnnualPurchasingPlanA.HasValue && @Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail != null && @Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(@Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail);
					nodeId.Name = "txtContactEmail";
					@Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.NodeId = nodeId;
				}
				base.AddViewElementInstance("ContactEmail", viewElement);

			}
		}

		/// <summary>
		/// Initialize [AcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell3] View Element
		/// </summary>
		public virtual void InitializeAcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell3Element() 
		{
			if (_fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 == null)
			{
				var viewElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = new MVCViewTableCell();
	
				
				viewElement.Controller = this;
				viewElement.Id = "fdsAcquisitionsContactsFieldSet_tblResponsableContactInfoTable_trRow2_tdCell3";
				// Like Cell3 of row 1, this validation cell gets no child collection and only has
				// its class and parent set.
				viewElement.CssClass = "Validation";
				viewElement.ParentElement = this._fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2;
				base.AddViewElementInstance("AcquisitionsContactsFieldSetResponsableContactInfoTableRow2Cell3", viewElement);
			}
		}

		/// <summary>
		/// Initialize [AcquisitionButtons] View Element
		/// </summary>
		public virtual void InitializeAcquisitionButtonsElement() 
		{
			if (_divAcquisitionButtons == null)
			{
				// The button line hangs directly under the form field _frmForm, not under the
				// contacts fieldset.
				var viewElement = this._divAcquisitionButtons = new MVCViewDiv();
	
				
				viewElement.Controller = this;
				viewElement.Id = "divAcquisitionButtons";
				viewElement.CssClass = "FenlalioButtonLine";
				viewElement.ParentElement = this._frmForm;
				// Children are added in call order, so the buttons render as Hidden, Cancel, then
				// Confirm.
				viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeHiddenGenElement();
				viewElement.ChildElements.Add(this._btnHiddenGen);
				InitializeCancelGenElement();
				viewElement.ChildElements.Add(this._btnCancelGen);
				InitializeConfirmAcquisitionElement();
				viewElement.ChildElements.Add(this._btnConfirmAcquisition);
				base.AddViewElementInstance("AcquisitionButtons", viewElement);
			}
		}

		/// <summary>
		/// Initialize [HiddenGen] View Element
		/// </summary>
		public virtual void InitializeHiddenGenElement() 
		{
			if (_btnHiddenGen == null)
			{
				var helpTextValueWrapper = new StringValueWrapper("Hidden");
				var viewElement = this._btnHiddenGen = new MVCViewButton("BusinessLine.App.AddAcquisition.btnHiddenGen");
	
				
				viewElement.Controller = this;
				viewElement.Id = "btnHiddenGen";
				// The visibility delegate always returns false, so this button never shows but
				// still exists in the tree with its click trigger.
				viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => false);
				viewElement.ParentElement = this._divAcquisitionButtons;
				viewElement.HelpText = helpTextValueWrapper;
				viewElement.Title = helpTextValueWrapper;
				viewElement.Text = helpTextValueWrapper;
				// The same format-wrapper check as the e-mail label. It is skipped for the plain
				// wrapper assigned above unless that wrapper is a StringFormatValueWrapper.
				if(this._btnHiddenGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValueItems = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = this._btnHiddenGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValueItems.Add(new 
						{
							Label = String.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
						});
					}
					this._btnHiddenGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueItems);
				}
				// A click posts back by Ajax to HiddenAction on this controller's own area and
				// controller. BlockForm is set, and BypassFormSubmit is false so the post-back
				// goes through the form submit.
				viewElement.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName, 
                    BypassFormSubmit = false, 
					ActionName = "HiddenAction",
					UseAjax = true,
					BlockForm = true
				});
				// The button is passed to GetServiceActionConfiguration together with the key
				// "AddAcquisitionSupport.HiddenAction" after its click trigger is attached and
				// before it is registered.
				base.GetServiceActionConfiguration(new[] { "AddAcquisitionSupport.HiddenAction" }, viewElement);
				base.AddViewElementInstance("HiddenGen", viewElement);

			}
		}
	}
}
