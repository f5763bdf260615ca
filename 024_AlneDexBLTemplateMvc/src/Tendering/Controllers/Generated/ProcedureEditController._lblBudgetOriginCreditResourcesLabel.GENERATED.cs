/*
 * Builds, on demand, the three table cells of the budget-origin credit-resources row, plus the
 * label and the Yes/No radio group that two of them contain, and registers each element with the
 * controller under a string key. Each Initialize method acts only while its field is null, so
 * repeated calls reuse the first instance. A cell method initializes its child first and then adds
 * it, so the child is set before it is added. The radio group is bound to the model's
 * CreditResourcesCheck node and, on click, sends its value to the
 * BudgetOriginCreditResourcesCheckChanged action.
 */
using System;
using System.Web.Mvc;


using System.Collections.Generic;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Log;
using Fenlalio.CommonLibrary.MvcLib.Sessions;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.Reflection;
using Newtonsoft.Json;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Entities;
using AlneDex.Services.Marketplace.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Results;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Entities;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.MvcLib.Urls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using AlneDex.Mvc.Community.Components;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Mvc.Marketplace.Evaluation;
using AlneDex.Services.Marketplace.Contracts.Evaluation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// The class ProcedureEditControllerGenerated.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
		/// <summary>
		/// The _lbl budget origin credit resources label
		/// </summary>
		protected MVCViewLabel _lblBudgetOriginCreditResourcesLabel;
		/// <summary>
		/// The _rdbg budget origin credit resources check value p2 gen
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgBudgetOriginCreditResourcesCheckValueP2Gen;

		/// <summary>
		/// Initializes the budget origin credit resources row cell1 element.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesRowCell1Element() {
			// The null check makes this idempotent; a second call neither rebuilds the cell nor
			// registers it again under the same key.
			if(_trBudgetOriginCreditResourcesRowTdCell1 == null) {
				_trBudgetOriginCreditResourcesRowTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "trBudgetOriginCreditResourcesRow_tdCell1",
					CssClass = @"Label",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					ParentElement = _trBudgetOriginCreditResourcesRow,
				};
				// A fresh collection is created here, so the cell holds only the label added
				// below.
				_trBudgetOriginCreditResourcesRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built before it is added, because its field may still be null the
				// first time through; if it already exists, the call returns at once and the
				// existing label is reused.
				InitializeBudgetOriginCreditResourcesLabelElement();
				_trBudgetOriginCreditResourcesRowTdCell1.ChildElements.Add(_lblBudgetOriginCreditResourcesLabel);
				// The key registered here differs from the element Id; lookups by key must use
				// "BudgetOriginCreditResourcesRowCell1", not
				// "trBudgetOriginCreditResourcesRow_tdCell1".
				AddViewElementInstance("BudgetOriginCreditResourcesRowCell1", _trBudgetOriginCreditResourcesRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the budget origin credit resources label element.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesLabelElement() {
			// The label's parent is whatever _trBudgetOriginCreditResourcesRowTdCell1 holds at
			// this moment, so calling this before the cell method leaves ParentElement null.
			if(_lblBudgetOriginCreditResourcesLabel == null) {
				// One wrapper instance serves as Text, HelpText and Title, so all three show the
				// same fallback text under the sentence code passed to the constructor.
				StringValueWrapper defaultValue2 = new StringValueWrapper(@"Credit Resources");
				_lblBudgetOriginCreditResourcesLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginCreditResourcesLabel") {
					Controller = this,
					Id = "lblBudgetOriginCreditResourcesLabel",
					ParentElement = _trBudgetOriginCreditResourcesRowTdCell1,
					Text = defaultValue2,
					HelpText = defaultValue2,
					Title = defaultValue2,
				};
				// The as-cast yields null unless Text is a format wrapper, and in that case the
				// attribute block below is skipped.
				StringFormatValueWrapper formatValueWrapper2 =_lblBudgetOriginCreditResourcesLabel.Text as StringFormatValueWrapper;
				if(formatValueWrapper2 != null) {
					List<Object> formatArguments2 = new List<Object>();
					foreach (IValueWrapper<string> argumentToken2 in formatValueWrapper2.Values) {
						// Each format argument becomes an object with an empty Key; a token
						// without a value is sent as an empty string rather than null, so a format
						// with arguments ("a", unset) serializes as two entries with Values "a"
						// and "".
						formatArguments2.Add(new { Key = string.Empty, Value = argumentToken2.HasValue ? argumentToken2.Value : string.Empty });
					}
					// The argument list is exposed to the page as a JSON data attribute that has
					// been made safe for an HTML attribute value.
					_lblBudgetOriginCreditResourcesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatArguments2);
				}
				// Unlike the table cells, the label gets its layout from an inline style entry in
				// AddAttributes rather than a CssClass.
				_lblBudgetOriginCreditResourcesLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
				AddViewElementInstance("BudgetOriginCreditResourcesLabel", _lblBudgetOriginCreditResourcesLabel);
			}
		}

		/// <summary>
		/// Initializes the budget origin credit resources row cell2 element.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesRowCell2Element() {
			// This cell has no Width, unlike the 100% label cell and the 0% third cell.
			if(_trBudgetOriginCreditResourcesRowTdCell2 == null) {
				_trBudgetOriginCreditResourcesRowTdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "trBudgetOriginCreditResourcesRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trBudgetOriginCreditResourcesRow,
				};
				_trBudgetOriginCreditResourcesRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is initialized before it is added so that the collection never
				// receives a null field.
				InitializeBudgetOriginCreditResourcesCheckValueP2GenElement();
				_trBudgetOriginCreditResourcesRowTdCell2.ChildElements.Add(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen);
				AddViewElementInstance("BudgetOriginCreditResourcesRowCell2", _trBudgetOriginCreditResourcesRowTdCell2);
			}
		}

		/// <summary>
		/// Initializes the budget origin credit resources check value p2 gen element.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesCheckValueP2GenElement() {
			// All model access for this element happens inside this guarded block, so a later
			// model change is seen only through the lambdas below.
			if(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen == null) {
				StringValueWrapper defaultValue4 = new StringValueWrapper("");
				// The sentence code given to the group itself is the false-text code; the Yes/No
				// item codes are given separately to ItemCreator below.
				_rdbgBudgetOriginCreditResourcesCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCreditResourcesCheckValueP2GenFalseText") {
					Controller = this,
					Id = "rdbgBudgetOriginCreditResourcesCheckValueP2Gen",
					Name = "rdbgBudgetOriginCreditResourcesCheckValueP2Gen",
					ValueNode = ()=> {return Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck;},
					IsVisible = new DelegateValueWrapper<bool?>(()=> {return Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true;}),
					ParentElement = _trBudgetOriginCreditResourcesRowTdCell2,
					HelpText = defaultValue4,
					Title = defaultValue4,
				};
				// The click trigger makes a blocking AJAX GET to
				// ProcedureEdit/BudgetOriginCreditResourcesCheckChanged in this controller's area.
				_rdbgBudgetOriginCreditResourcesCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = @"ProcedureEdit",
					ActionName = @"BudgetOriginCreditResourcesCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
								// This argument name must match the action's parameter name. The
								// element is given through a lambda, so the group's current value
								// is read when the trigger builds its call, and that value is
								// URI-encoded.
								Name = @"budgetOriginCreditResourcesCheckValue",
								Value = new MVCViewFormElementArgumentValue() {
									Element = ()=>_rdbgBudgetOriginCreditResourcesCheckValueP2Gen,
									AddEncodeUri = true,
								},
						},
					})
				});
				// The two radio items are created from the CreditResourcesCheck node, with "Yes"
				// and "No" as fallback texts for the true and false sentence codes.
				_rdbgBudgetOriginCreditResourcesCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginCreditResourcesCheckValueP2Gen,Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck,
					trueText: new StringValueWrapper("Yes"),
					falseText: new StringValueWrapper("No"),
					trueSentenceCode: @"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCreditResourcesCheckValueP2GenTrueText",
					falseSentenceCode: @"BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCreditResourcesCheckValueP2GenFalseText");
				// A node identifier is attached only when the request, its SIIF integration and
				// the check node are all present and the node is enabled; for a disabled node the
				// NodeId is left as it was.
				if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.IsEnabled) {
					var identifierOfBudgetOriginCreditResourcesCheckValueP2Gen = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck);
					// The identifier's Name matches the radio group's Name, so posted form data
					// and the model node use the same name.
					identifierOfBudgetOriginCreditResourcesCheckValueP2Gen.Name = @"rdbgBudgetOriginCreditResourcesCheckValueP2Gen";
					Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.NodeId = identifierOfBudgetOriginCreditResourcesCheckValueP2Gen;
				}
				// Any service action configuration for the single
				// ProcedureEdit.BudgetOriginCreditResourcesCheckChanged key is applied to this
				// group.
				GetServiceActionConfiguration(new string []{@"ProcedureEdit.BudgetOriginCreditResourcesCheckChanged"},_rdbgBudgetOriginCreditResourcesCheckValueP2Gen);
				AddViewElementInstance("BudgetOriginCreditResourcesCheckValueP2Gen", _rdbgBudgetOriginCreditResourcesCheckValueP2Gen);
			}
		}

		/// <summary>
		/// Initializes the budget origin credit resources row cell3 element.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesRowCell3Element() {
			// Same lazy pattern as the first two cells; the 0% width leaves the horizontal space
			// to the label cell.
			if(_trBudgetOriginCreditResourcesRowTdCell3 == null) {
				_trBudgetOriginCreditResourcesRowTdCell3 = new MVCViewTableCell() {
					Controller = this,
					Id = "trBudgetOriginCreditResourcesRow_tdCell3",
					CssClass = @"Field",
					Width = new System.Web.UI.WebControls.Unit("0%"),
					ParentElement = _trBudgetOriginCreditResourcesRow,
				};
				_trBudgetOriginCreditResourcesRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The value element is initialized by its own method before it is added to this
				// cell's fresh collection.
				InitializeBudgetOriginCreditResourcesValueElement();
				_trBudgetOriginCreditResourcesRowTdCell3.ChildElements.Add(_cbxBudgetOriginCreditResourcesValue);
				AddViewElementInstance("BudgetOriginCreditResourcesRowCell3", _trBudgetOriginCreditResourcesRowTdCell3);
			}
		}
	}
}
