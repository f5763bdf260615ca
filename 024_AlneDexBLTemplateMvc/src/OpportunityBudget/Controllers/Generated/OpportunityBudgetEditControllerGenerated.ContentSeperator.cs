/*
 * Lazily builds, on first call, the view elements of the commercial discount row (a label, a
 * percentage numeric box and an Apply button, plus the cells that hold the box and the button) and
 * the items groups step of the opportunity budget edit view. Each Initialize method returns early
 * once its backing field is set, so repeated calls reuse one instance. Cell initializers call
 * their child's initializer before adding the child. Parent element fields and the step manager
 * are read when each element is constructed, so they should be set before these methods run.
 */
using System.Collections.Generic;
using System.Web;

// Framework
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Convertors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Serialization;

// Data
using Fenlalio.CommonLibrary.Common;

// Library
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	/// <summary>
	///	Controller of view OpportunityBudgetEdit in BLOpportunityBudget.
	/// </summary>
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
	{
        #region contentSeperator
		
		///<summary>
		/// Initializes the HTML label element with the id "lblComercialDiscountGen"
		///</summary>
		
		public virtual void InitializeComercialDiscountGenElement()
		{
			if (_lblComercialDiscountGen == null)
			{
#pragma warning disable

				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper a = new StringValueWrapper("Comercial Discount");
				
				List<object> comercialDiscountGenSentences;
				StringFormatValueWrapper variabledFormat_comercialDiscountGen;
#pragma warning restore
				_lblComercialDiscountGen = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lblComercialDiscountGen")
				{
					Controller = this,
					Id = "lblComercialDiscountGen",
					ParentElement = _trComercialDiscountRowTdCell1,
					HelpText = a,
					Title = a,
					
					Text = a
					
					};
					
				// The branch runs only when the runtime type of Text is a format wrapper. It then
				// copies the wrapper's placeholder values into a JSON attribute for the client.
				if (_lblComercialDiscountGen.Text is StringFormatValueWrapper)
				{
					// Parse the sentence values into a "data-sentencevalues" attribute
					comercialDiscountGenSentences = new List<object>();
					variabledFormat_comercialDiscountGen = _lblComercialDiscountGen.Text as StringFormatValueWrapper;
				
					foreach (var value in variabledFormat_comercialDiscountGen.Values)
					{
						// Each value becomes an entry with an empty Name. A value without HasValue
						// becomes an empty string, so two values where only the first is set give
						// two entries, the second with Value "".
						comercialDiscountGenSentences.Add(new {
							Name = "",
							Value = value.HasValue ? value.Value : ""
						});
					}
				
					// SerializeToHtmlAttribute is used so the JSON can sit inside an HTML
					// attribute value.
					_lblComercialDiscountGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(comercialDiscountGenSentences);
				}
			}
		}

		
		///<summary>
		/// Initializes the HTML td element with the id "trComercialDiscountRow_tdCell2"
		///</summary>
		
		public virtual void InitializeComercialDiscountRowCell2Element()
		{
			if (_trComercialDiscountRowTdCell2 == null)
			{
				_trComercialDiscountRowTdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComercialDiscountRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trComercialDiscountRow
					
				};
				
				// A fresh collection replaces any earlier children. The guard above keeps this
				// from running twice on the same cell.
				_trComercialDiscountRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box must exist before it is added, otherwise a null would go into the
				// collection. Its own guard means an already created box is reused rather than
				// rebuilt.
				InitializeComercialDiscountValueElement();
				_trComercialDiscountRowTdCell2.ChildElements.Add((MVCViewElement)_nbxComercialDiscountValue);
			}
		}

		
		///<summary>
		/// Initializes the HTML numericbox element with the id "nbxComercialDiscountValue"
		///</summary>
		
		public virtual void InitializeComercialDiscountValueElement()
		{
			if (_nbxComercialDiscountValue == null)
			{
#pragma warning disable

				StringValueWrapper a = new StringValueWrapper("");
				
#pragma warning restore
				// ValueNode is a lambda, so the model node is read each time the element needs it.
				// Value below is a snapshot taken once at initialization.
				_nbxComercialDiscountValue = new MvcViewNumericBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.nbxComercialDiscountValue")
				{
					Controller = this,
					Id = "nbxComercialDiscountValue",
					Name = "nbxComercialDiscountValue",
					ValueNode = () => base.Model.CurrentOpportunityBudget.Value.ComercialDiscount,
					ParentElement = _trComercialDiscountRowTdCell2,
					HelpText = a,
					Title = a
					};
					
				// Percentage masking controls how the numeric box formats and accepts input.
				this._nbxComercialDiscountValue.MaskType = NumberDataMask.Percentage;
				_nbxComercialDiscountValue.Value = base.Model.CurrentOpportunityBudget.Value.ComercialDiscount;
				// Bounds are copied only when the node exists and the bound has a value. A missing
				// bound leaves the box's own default untouched.
				if (base.Model.CurrentOpportunityBudget.Value.ComercialDiscount != null && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MinValue != null && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MinValue.HasValue)
				{
					_nbxComercialDiscountValue.MinValue = base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MinValue;
				}
				
				if (base.Model.CurrentOpportunityBudget.Value.ComercialDiscount != null && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MaxValue != null && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MaxValue.HasValue)
				{
					_nbxComercialDiscountValue.MaxValue = base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.MaxValue;
				}
				
				
				// The node gets an identifier only when the budget has a value and the discount
				// node is enabled. A disabled or missing node keeps whatever NodeId it had.
				if (base.Model.CurrentOpportunityBudget.HasValue && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount != null && base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.IsEnabled)
				{
					MVCViewElementNodeIdentifier comercialDiscountValueIdentifier = new MVCViewElementNodeIdentifier(base.Model.CurrentOpportunityBudget.Value.ComercialDiscount) { Name = "nbxComercialDiscountValue" };
					// Writing the identifier back onto the node links the model node to the
					// element named "nbxComercialDiscountValue".
					base.Model.CurrentOpportunityBudget.Value.ComercialDiscount.NodeId = comercialDiscountValueIdentifier;
				}
			}
		}

		
		///<summary>
		/// Initializes the HTML td element with the id "trComercialDiscountRow_tdCell3"
		///</summary>
		
		public virtual void InitializeComercialDiscountRowCell3Element()
		{
			if (_trComercialDiscountRowTdCell3 == null)
			{
				_trComercialDiscountRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComercialDiscountRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComercialDiscountRow
					
				};
				
				_trComercialDiscountRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The button is created before this cell is linked to it, just as the numeric box
				// is for the second cell.
				InitializeApply2GenElement();
				_trComercialDiscountRowTdCell3.ChildElements.Add((MVCViewElement)_btnApply2Gen);
			}
		}

		
		///<summary>
		/// Initializes the HTML button element with the id "btnApply2Gen"
		///</summary>
		
		public virtual void InitializeApply2GenElement()
		{
			if (_btnApply2Gen == null)
			{
#pragma warning disable

				StringValueWrapper a = new StringValueWrapper("Apply");
				
				List<object> apply2GenSentences;
				StringFormatValueWrapper variabledFormat_apply2Gen;
#pragma warning restore
				_btnApply2Gen = new MVCViewButton("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnApply2Gen")
				{
					Controller = this,
					Id = "btnApply2Gen",
					ParentElement = _trComercialDiscountRowTdCell3,
					HelpText = a,
					Title = a,
					
					Text = a
					
					};
					
				if (_btnApply2Gen.Text is StringFormatValueWrapper)
				{
					// Parse the sentence values into a "data-sentencevalues" attribute
					apply2GenSentences = new List<object>();
					variabledFormat_apply2Gen = _btnApply2Gen.Text as StringFormatValueWrapper;
				
					foreach (var value in variabledFormat_apply2Gen.Values)
					{
						apply2GenSentences.Add(new {
							Name = "",
							Value = value.HasValue ? value.Value : ""
						});
					}
				
					_btnApply2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(apply2GenSentences);
				}
				
	
					// A click posts through Ajax to the ApplyComercialDiscount action in this area
					// and blocks the form while it runs. The single argument "comercialDiscount"
					// is read from the numeric box at click time, through the Element lambda, and
					// is URI-encoded.
					_btnApply2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "OpportunityBudgetEdit",
						ActionName = "ApplyComercialDiscount",
						
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new [] 
							{
								new MVCViewArgument
								{
									Name = "comercialDiscount",
									Value = new MVCViewFormElementArgumentValue()
									{
										Element= () => _nbxComercialDiscountValue,
										AddEncodeUri = true
									}
								}
							})
					});
						
				// Applies the service action configuration under the key
				// "OpportunityBudgetEdit.ApplyComercialDiscount" to the button.
				base.GetServiceActionConfiguration(new[] { "OpportunityBudgetEdit.ApplyComercialDiscount" }, _btnApply2Gen);
				
	
			}
		}

		
		///<summary>
		/// Initializes the HTML step element with the id "stpItemsGroups"
		///</summary>
		
		public virtual void InitializeItemsGroupsElement()
		{
			if (_stpItemsGroups == null)
			{
#pragma warning disable

				StringValueWrapper a = new StringValueWrapper("");
				
#pragma warning restore
				_stpItemsGroups = new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpItemsGroups")
				{
					Controller = this,
					Id = "stpItemsGroups",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
					HelpText = a,
					Title = a
					};
					
				// IsLocked is set to false just before the checks below. As written, the click
				// trigger, the child table and the node clearing therefore all happen; setting it
				// to true would skip all three.
				this._stpItemsGroups.IsLocked = false;
				this._stpItemsGroups.Printable = true;
				
	if (!_stpItemsGroups.IsLocked)
				{
					// Clicking the step posts through Ajax to StepManagerGoToStep with the step id
					// as command argument. The form is submitted but not blocked, and the current
					// AreaName and ControllerName properties are used instead of the area constant
					// used by the button.
					_stpItemsGroups.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "StepManagerGoToStep",
						UseAjax = true,
						BlockForm = false,
						CommandArguments = new StringValueWrapper("stpItemsGroups")
					});
				}
				
				if (!_stpItemsGroups.IsLocked)
				{
				// The items groups table is built and attached only for an unlocked step.
				InitializeItemsGroupsItemsGroupsTableElement();
					_stpItemsGroups.ChildElements.Add(_stpItemsGroupsTblItemsGroupsTable);
				}
				 
				var step = _stpItemsGroups;
				// The associated label reuses the step's resource key but has its own id and the
				// fixed text "Items Groups".
				step.AssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpItemsGroups")
				{
					Id = "ItemsGroupsLabel",
					Controller = this,
					Text = new StringValueWrapper("Items Groups")
				};
				
							// The step is registered only after its trigger, children and label
							// are attached. A null step manager field would throw here.
							_stpmStepManager.AddStep(_stpItemsGroups);
	if (!_stpItemsGroups.IsLocked)
				{
					// ClearNodes on RealStep is called only after AddStep and only for an unlocked
					// step.
					_stpItemsGroups.RealStep.ClearNodes();
				}
				
									// Service action configuration for step navigation is looked
									// up under the key
									// "OpportunityBudgetEdit.StepManagerGoToStep.ItemsGroups".
									base.GetServiceActionConfiguration(new[] { "OpportunityBudgetEdit.StepManagerGoToStep.ItemsGroups" }, _stpItemsGroups);
				
				// GetValueOrDefault treats an unset flag as false. Only an explicit disable or
				// invisible flag from the resource marks the model's matching step with StepOver.
				if(_stpItemsGroups.DisableByResource.GetValueOrDefault() || _stpItemsGroups.InvisibleByResource.GetValueOrDefault())
				{
					// The model step is looked up by the same id, "stpItemsGroups". If no such
					// step exists, the lookup result is null and setting StepOver throws.
					this.Model.StepManager.GetStepById("stpItemsGroups").StepOver = true ;
				}
				
			}
		}
		#endregion
	}
}
