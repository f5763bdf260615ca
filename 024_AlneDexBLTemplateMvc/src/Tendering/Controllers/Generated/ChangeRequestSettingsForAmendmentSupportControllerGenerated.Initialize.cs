/*
 * Builds, on first request, part of the view element tree for the amendment request settings form:
 * a row's field and validation cells and the Bidding Rules fieldset. Each initializer returns at
 * once if its backing field is already set. Otherwise it creates the element, links it to this
 * controller and to a parent field, fills its children by calling the child's initializer, and
 * registers it under a key with AddViewElementInstance. ParentElement copies the parent field's
 * current value, so the parent must already be initialized when a child initializer runs. The
 * totals decimal places select reads its value and options from the model and posts changes back
 * through an Ajax action.
 */
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using IValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>;
using StringValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.DataObjects;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
			#region Initialize 
		/// <summary>
		/// Creates the field cell of row 2 and places the totals decimal places select inside it. A
		/// second call does nothing, so the select is added to this cell only once.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell2Element()
		{
			if (this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2 == null)
			{
				MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP;
				// The cell field is assigned here, before the child initializer is called below,
				// so the select's ParentElement, which reads this field, gets the cell rather than
				// null. The cell's own parent is the row field as it stands at this moment.
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2=_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP=new MVCViewTableCell(null); _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP.Controller=this; _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP.Id="fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell2"; _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP.CssClass="Field";_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2_TEMP.ParentElement=this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
					// If the select was already built, this call leaves it as it is, and the
					// existing instance is the one added to this cell.
					this.InitializeTotalsDecimalPlacesP2GenElement();
					this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2.ChildElements.Add(this._selTotalsDecimalPlacesP2Gen);

				this.AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow2Cell2", this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Builds the drop-down bound to the current amendment's TotalsDecimalPlaces node, with one
		/// option per entry in Model.DecimalListValues and an OnChange action that sends the chosen
		/// value to the server.
		/// </summary>
		public virtual void InitializeTotalsDecimalPlacesP2GenElement()
		{
			if (this._selTotalsDecimalPlacesP2Gen == null)
			{
				StringValueWrapper _selTotalsDecimalPlacesP2Gen_EMPTY_STRING = new StringValueWrapper("");
				MVCViewSelect _selTotalsDecimalPlacesP2Gen_TEMP;
				// ValueNode is a lambda, so the bound node is read from the model when it is used
				// rather than now. Each option takes its Text and Value from the list item. An
				// option is Selected only when the amendment's value is set and equals that item:
				// with a stored 2, only the item holding 2 is marked, and with no stored value
				// none is. No default option is added.
				_selTotalsDecimalPlacesP2Gen=_selTotalsDecimalPlacesP2Gen_TEMP=new MVCViewSelect("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.selTotalsDecimalPlacesP2Gen"); _selTotalsDecimalPlacesP2Gen_TEMP.Controller=this; _selTotalsDecimalPlacesP2Gen_TEMP.Id="selTotalsDecimalPlacesP2Gen"; _selTotalsDecimalPlacesP2Gen_TEMP.Name="selTotalsDecimalPlacesP2Gen"; _selTotalsDecimalPlacesP2Gen_TEMP.ValueNode= () => this.Model.CurrentAmendment.Value.TotalsDecimalPlaces; _selTotalsDecimalPlacesP2Gen_TEMP.Width=new System.Web.UI.WebControls.Unit("400px");_selTotalsDecimalPlacesP2Gen_TEMP.ParentElement=this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell2; _selTotalsDecimalPlacesP2Gen_TEMP.HelpText=_selTotalsDecimalPlacesP2Gen_EMPTY_STRING; _selTotalsDecimalPlacesP2Gen_TEMP.Title=_selTotalsDecimalPlacesP2Gen_EMPTY_STRING;_selTotalsDecimalPlacesP2Gen_TEMP.LoadMSDropdownScript=false;_selTotalsDecimalPlacesP2Gen_TEMP.DropDownOrientation=MVCViewEnumDropDownOrientation.None;_selTotalsDecimalPlacesP2Gen_TEMP.AddDefaultOption=false;_selTotalsDecimalPlacesP2Gen_TEMP.ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<Int16ValueNode,short?>(this.Model.DecimalListValues, itemTotalsDecimalPlaces => new MVCViewOption(null){Text=  itemTotalsDecimalPlaces, Value=  itemTotalsDecimalPlaces, Selected=  ((this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.HasValue) && (this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Equals(itemTotalsDecimalPlaces.Value)))});
				MVCViewElementTriggerCollection _selTotalsDecimalPlacesP2Gen_OnChange_Trigger_Collection_TEMP;
				MVCViewElementCallActionTrigger _selTotalsDecimalPlacesP2Gen_Trigger_TEMP;
				MVCViewArgument _selTotalsDecimalPlacesP2Gen_Argument_TEMP;
				MVCViewFormElementArgumentValue _selTotalsDecimalPlacesP2Gen_Trigger_Argument_Value_TEMP;
				MVCViewGetViewModelsJSONArgumentValue _selTotalsDecimalPlacesP2Gen_Argument_Value_1_TEMP;
				MVCViewGetViewModelsJSONArgumentValue _selTotalsDecimalPlacesP2Gen_Argument_Value_2_TEMP;
				MVCViewGetViewModelsJSONArgumentValue _selTotalsDecimalPlacesP2Gen_Argument_Value_3_TEMP;
				MVCViewGetViewModelsJSONArgumentValue _selTotalsDecimalPlacesP2Gen_Argument_Value_4_TEMP;

				// The trigger is appended to the select's existing OnChange collection, so any
				// triggers already there stay in place.
				_selTotalsDecimalPlacesP2Gen_OnChange_Trigger_Collection_TEMP=_selTotalsDecimalPlacesP2Gen.OnChange; 
               // On change, an Ajax POST goes to ChangeNumberOfTotalsDecimalPlaces on this area
               // and controller, and the form is blocked while it runs. The
               // newValueOfTotalsDecimalPlaces argument takes the select's current form value,
               // found through a lambda. Four more arguments carry the JSON of the
               // BusinessItemValues, PriceListLineValues, EvaluationData and LotValues view models
               // under the argument names the action receives.
               _selTotalsDecimalPlacesP2Gen_Trigger_TEMP=new MVCViewElementCallActionTrigger(); _selTotalsDecimalPlacesP2Gen_Trigger_TEMP.AreaName=AREA_NAME; _selTotalsDecimalPlacesP2Gen_Trigger_TEMP.ControllerName=CONTROLLER_NAME; _selTotalsDecimalPlacesP2Gen_Trigger_TEMP.ActionName="ChangeNumberOfTotalsDecimalPlaces"; _selTotalsDecimalPlacesP2Gen_Trigger_TEMP.UseAjax=true;_selTotalsDecimalPlacesP2Gen_Trigger_TEMP.BlockForm=true; _selTotalsDecimalPlacesP2Gen_Trigger_TEMP.Method=HttpVerbs.Post;_selTotalsDecimalPlacesP2Gen_Trigger_TEMP.Arguments=new MVCViewArgumentCollection(_selTotalsDecimalPlacesP2Gen_Argument_TEMP=new MVCViewArgument(){Name="newValueOfTotalsDecimalPlaces", Value=_selTotalsDecimalPlacesP2Gen_Trigger_Argument_Value_TEMP=new MVCViewFormElementArgumentValue(){ Element= () => this._selTotalsDecimalPlacesP2Gen}}, new MVCViewArgument(){Name="viewModelsDataJSONStringBusinessItemValues", Value= _selTotalsDecimalPlacesP2Gen_Argument_Value_1_TEMP=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("BusinessItemValues")}}, new MVCViewArgument(){Name="viewModelsDataJSONPricelistLineValues", Value= _selTotalsDecimalPlacesP2Gen_Argument_Value_2_TEMP=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("PriceListLineValues")}}, new MVCViewArgument(){Name="viewModelsDataJSONStringEvaluation", Value= _selTotalsDecimalPlacesP2Gen_Argument_Value_3_TEMP=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("EvaluationData")}}, new MVCViewArgument(){Name="viewModelsDataJSONLotValues", Value= _selTotalsDecimalPlacesP2Gen_Argument_Value_4_TEMP=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("LotValues")}});_selTotalsDecimalPlacesP2Gen_OnChange_Trigger_Collection_TEMP.Add(_selTotalsDecimalPlacesP2Gen_Trigger_TEMP);

				// A node identifier is attached only when an amendment exists, its
				// TotalsDecimalPlaces node is not null and that node is enabled. Otherwise the
				// node's NodeId is left untouched.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.TotalsDecimalPlaces != null && this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.IsEnabled == true)
				{
					MVCViewElementNodeIdentifier _selTotalsDecimalPlacesP2Gen_Id_TEMP;
					_selTotalsDecimalPlacesP2Gen_Id_TEMP=new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.TotalsDecimalPlaces); _selTotalsDecimalPlacesP2Gen_Id_TEMP.Name="selTotalsDecimalPlacesP2Gen";this.Model.CurrentAmendment.Value.TotalsDecimalPlaces.NodeId=_selTotalsDecimalPlacesP2Gen_Id_TEMP;
				}

				// Runs after the trigger is attached, handing the qualified service action name
				// and the select to GetServiceActionConfiguration.
				GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.ChangeNumberOfTotalsDecimalPlaces" }, _selTotalsDecimalPlacesP2Gen);

				this.AddViewElementInstance("TotalsDecimalPlacesP2Gen", this._selTotalsDecimalPlacesP2Gen);
			}
		}

		/// <summary>
		/// Creates the row 2 cell with the Validation CSS class. No child elements are set on it
		/// here, and like the other initializers it is registered only on the building call.
		/// </summary>
		public virtual void InitializeRequestConfigurationsRequestConfigurationsRow2Cell3Element()
		{
			if (this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3 == null)
			{
				MVCViewTableCell _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP;
				_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3=_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP=new MVCViewTableCell(null); _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP.Controller=this; _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP.Id="fdsRequestConfigurations_tblRequestConfigurations_trRow2_tdCell3"; _fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP.CssClass="Validation";_fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3_TEMP.ParentElement=this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2;
				this.AddViewElementInstance("RequestConfigurationsRequestConfigurationsRow2Cell3", this._fdsRequestConfigurationsTblRequestConfigurationsTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Builds the Bidding Rules fieldset under the request settings wrapper and fills it with
		/// the table built by InitializeBiddingRulesTableElement.
		/// </summary>
		public virtual void InitializeBiddingRulesElement()
		{
			if (this._fdsBiddingRules == null)
			{
				StringValueWrapper _fdsBiddingRules_Legend_TEMP = new StringValueWrapper("Bidding Rules");
				MVCViewFieldSet _fdsBiddingRules_TEMP;
				// IsVisible wraps a delegate, so the rule is checked against the model each time
				// it is read. DefineAdvancedSettings must have a value and be true, at least one
				// of the ten bidding-rule nodes must be visible, and IsPublicityAmendment must not
				// be true. For example, with DefineAdvancedSettings true and only
				// AcceptVariantBids visible, the fieldset shows, and setting IsPublicityAmendment
				// to true then hides it. If DefineAdvancedSettings has no value, the fieldset is
				// hidden.
				_fdsBiddingRules=_fdsBiddingRules_TEMP=new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBiddingRules"); _fdsBiddingRules_TEMP.Controller=this; _fdsBiddingRules_TEMP.Id="fdsBiddingRules";_fdsBiddingRules_TEMP.IsVisible= new DelegateValueWrapper<bool?>(() => (this.Model.CurrentAmendment.Value.DefineAdvancedSettings.HasValue && (this.Model.CurrentAmendment.Value.DefineAdvancedSettings.Value== true && (this.Model.CurrentAmendment.Value.RequireSubmissionOfSamples.IsVisible || this.Model.CurrentAmendment.Value.AcceptVariantBids.IsVisible || this.Model.CurrentAmendment.Value.AcceptPartialBids.IsVisible || this.Model.CurrentAmendment.Value.AcceptExtraItems.IsVisible || this.Model.CurrentAmendment.Value.AcceptAlternativeItems.IsVisible || this.Model.CurrentAmendment.Value.AwardsByArticle.IsVisible || this.Model.CurrentAmendment.Value.AcceptBundleItems.IsVisible || this.Model.CurrentAmendment.Value.AcceptSplitItems.IsVisible || this.Model.CurrentAmendment.Value.AcceptVolumeDiscount.IsVisible || this.Model.CurrentAmendment.Value.AcceptedBidsFormat.IsVisible) && (this.Model.IsPublicityAmendment.Value.Value != true)))) ;_fdsBiddingRules_TEMP.ParentElement=this._divRequestSettingsWrapper;_fdsBiddingRules_TEMP.SentenceCode="BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsBiddingRules";
				this._fdsBiddingRules.Legend = _fdsBiddingRules_Legend_TEMP;
				_fdsBiddingRules.ChildElements=new MVCViewElementCollection<MVCViewElement>();
					// The table initializer runs after _fdsBiddingRules has been assigned, so the
					// fieldset field is already set when the table is built.
					this.InitializeBiddingRulesTableElement();
					this._fdsBiddingRules.ChildElements.Add(this._tblBiddingRulesTable);

				this.AddViewElementInstance("BiddingRules", this._fdsBiddingRules);
			}
		}
		#endregion
	}
}
