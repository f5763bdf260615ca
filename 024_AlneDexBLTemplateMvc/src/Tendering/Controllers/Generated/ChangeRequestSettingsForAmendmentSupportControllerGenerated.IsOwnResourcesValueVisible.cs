/*
 * Maps nodes of the procedure edit model's tree to view elements for an amendment settings page,
 * and works out visibility, enablement and selected options from the values in that model. Node
 * getters read mostly from the model's current amendment, element getters return the controller's
 * private view element fields, and each predicate wraps its result in a nullable bool. The option
 * factories mark an option selected only when the model holds a value equal to that option's
 * value. The nested holder classes keep a view element, and sometimes a row item or the
 * controller, in public fields. Their methods dereference those fields, so the fields must be
 * assigned before any method is called.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region NodePath<->MVCViewElement mapping functions
		private System.Nullable<bool> IsOwnResourcesValueVisible()
		{
			// Visible only when the OwnResources node is visible and one budget condition holds:
			// budget settings details are set to false, or they are set and the own-resources
			// check is set to true, or they are not set at all. For example, details set to true
			// with the check unset gives false, while details unset gives true whatever the check
			// holds.
			return new System.Nullable<bool>(((( base.Model.CurrentAmendment.Value).SIIFIntegration.Value).OwnResources.IsVisible && ((((base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false)) || (base.Model.HasBudgetSettingsDetails.HasValue && ((( base.Model.CurrentAmendment.Value).SIIFIntegration.Value).OwnResourcesCheck.HasValue && object.Equals(((( base.Model.CurrentAmendment.Value).SIIFIntegration.Value).OwnResourcesCheck.Value).Value, true))) || !base.Model.HasBudgetSettingsDetails.HasValue)))));
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBudgetOriginOwnResourcesValueElement()
		{
			return _cbxBudgetOriginOwnResourcesValue;
		}

		private System.Nullable<bool> IsNotOnPrintModeA()
		{
			// object.Equals compares the boxed print-mode value with false, so the result is true
			// only when that value is exactly false. Any other value gives false.
			return new System.Nullable<bool>(object.Equals((base.Model.IsOnPrintMode.Value).Value, false));
		}

		private System.Nullable<bool> IsNotOnPrintModeB()
		{
			// Same test as the method above, so both return the same answer for the same model
			// state.
			return new System.Nullable<bool>(object.Equals((base.Model.IsOnPrintMode.Value).Value, false));
		}
		
		/// <summary>
		/// A constant predicate; the result never depends on the model.
		/// </summary>
		private static bool AlwaysFalseA()
		{
			return false;
		}

		private static System.Nullable<bool> NullableFalse()
		{
			// Returns a nullable that holds false rather than null, so a caller testing HasValue
			// sees a value.
			return new System.Nullable<bool>(false);
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCompanyRegisterInSIIFNode()
		{
			return base.Model.CompanyRegisterInSIIF;
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCompanyRegisteredInSIIFValueElement()
		{
			return _rdbgCompanyRegisteredInSIIFValue;
		}
		
		private static bool AlwaysFalseB()
		{
			return false;
		}
		
		private System.Nullable<bool> IsBudgetSettingsApplicableA()
		{
			// The disjuncts are checked left to right. If the first fails, the details node has a
			// value, so the second only tests that value for false. The third needs the company
			// register node to be set and true. For example, details true and register false gives
			// false, while details true and register true gives true.
			return new System.Nullable<bool>(((!base.Model.HasBudgetSettingsDetails.HasValue || ( base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false)) || ( base.Model.CompanyRegisterInSIIF.HasValue && base.Model.CompanyRegisterInSIIF.Value.Value))));
		}
		
		private System.Nullable<bool> IsBudgetSettingsApplicableB()
		{
			// Identical logic to the method above. A change to one does not carry over to the
			// other.
			return new System.Nullable<bool>(((!base.Model.HasBudgetSettingsDetails.HasValue || ( base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, false)) || ( base.Model.CompanyRegisterInSIIF.HasValue && base.Model.CompanyRegisterInSIIF.Value.Value))));
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetDefineAdvancedSettingsNode()
		{
			return ( base.Model.CurrentAmendment.Value).DefineAdvancedSettings;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetIntermediumDecimalPlacesNode()
		{
			return ( base.Model.CurrentAmendment.Value).IntermediumDecimalPlaces;
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateIntermediumDecimalPlacesOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode itemIntermediumDecimalPlaces)
		{
			// Both Text and Value take the item node itself. Selected is true only when the
			// amendment's intermediate decimal places has a value that Equals the item's value.
			// When no value is stored, no option comes out selected.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(){Text = itemIntermediumDecimalPlaces, Value = itemIntermediumDecimalPlaces, Selected = (( base.Model.CurrentAmendment.Value).IntermediumDecimalPlaces.HasValue && ( base.Model.CurrentAmendment.Value).IntermediumDecimalPlaces.Value.Equals(itemIntermediumDecimalPlaces.Value))};
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetIntermediumDecimalPlacesElement()
		{
			return _selIntermediumDecimalPlacesP2Gen;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetTotalsDecimalPlacesNode()
		{
			return ( base.Model.CurrentAmendment.Value).TotalsDecimalPlaces;
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateTotalsDecimalPlacesOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode itemTotalsDecimalPlaces)
		{
			// Selection follows the same rule as the intermediate option, but against the totals
			// decimal places node.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(){Text = itemTotalsDecimalPlaces, Value = itemTotalsDecimalPlaces, Selected = (( base.Model.CurrentAmendment.Value).TotalsDecimalPlaces.HasValue && ( base.Model.CurrentAmendment.Value).TotalsDecimalPlaces.Value.Equals(itemTotalsDecimalPlaces.Value))};
		}

		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetTotalsDecimalPlacesElement()
		{
			return _selTotalsDecimalPlacesP2Gen;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetRequireSubmissionOfSamplesNode()
		{
			return ( base.Model.CurrentAmendment.Value).RequireSubmissionOfSamples;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetOpeningOfProposalsIsAPublicEventNode()
		{
			return ( base.Model.CurrentAmendment.Value).OpeningOfProposalsIsAPublicEvent;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetAcceptVariantBidsNode()
		{
			return ( base.Model.CurrentAmendment.Value).AcceptVariantBids;
		}

		#endregion

		#region UI functionality
		/// <summary>
		/// Matches an Int64 node against a stored warranty document. The item field must be set
		/// first, because MatchesId reads item.Value.Id.Value.
		/// </summary>
		private sealed class WarrantyDocumentIdMatch
		{
			public AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item;
			public WarrantyDocumentIdMatch()
			{
			}

			public  bool MatchesId(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode obj)
			{
				// Compares the candidate's value with the document's Id value. An item whose Id
				// has no value is not guarded here.
				return obj.Value.Equals(item.Value.Id.Value);
			}
		}
		
		/// <summary>
		/// Holds the controller and a warranty document row so that the row's enabled state can be
		/// computed later.
		/// </summary>
		private sealed class WarrantyDocumentEnabledCondition
		{
			public AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated controller;
			public AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode item;
			public WarrantyDocumentEnabledCondition()
			{
			}
			/// <summary>
			/// 154:/*U-154 def *//*U-154-1 attr enabled*/ ChangeRequestSettingsForAmendmentSupport/AmendmentWarrantyDocuments/WarrantyDocumentValue<Warranty document>/Header/Name<Header/Name>/@enabled
			/// </summary>
			public  bool? IsNameEnabled()
			{
				// Enabled only when the row's CancelledOnAmendment is set and false, and the
				// controller's AmendmentWarrantyDocuments node is enabled. An unset cancellation
				// flag gives false.
				return new System.Nullable<bool>(((item.Value.CancelledOnAmendment.HasValue && object.Equals(item.Value.CancelledOnAmendment.Value.Value, false)) && (controller.Model.AmendmentWarrantyDocuments.IsEnabled)));
			}
		}
		
		/// <summary>
		/// Holds a checkbox element. The getter returns whatever was assigned, or null if the field
		/// was never set.
		/// </summary>
		private sealed class BPINCheckboxHolder
		{
			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkBPINCheckbox;
			public BPINCheckboxHolder()
			{
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBPINCheckboxElement()
			{
				return chkBPINCheckbox;
			}
		}
		
		/// <summary>
		/// Pairs one row item with its code text box. GetBPINCodeNode needs item to be set, while
		/// GetBPINCodeElement only returns the stored text box.
		/// </summary>
		private sealed class BPINCodeTextBoxHolder
		{
			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox txtBPINCodeValueTextBox;
			public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item;
			public BPINCodeTextBoxHolder()
			{
			}

			public Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBPINCodeNode()
			{
				return item.Value.BPINCode;
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetBPINCodeElement()
			{
				return txtBPINCodeValueTextBox;
			}
		}
		
		/// <summary>
		/// Pairs one row item with its year select, so that each row builds its own options and
		/// keeps its own selection.
		/// </summary>
		private sealed class BPINYearComboHolder
		{
			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect selBPINYearCombo;
			public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item;
			public BPINYearComboHolder()
			{
			}

			public Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetYearNode()
			{
				return item.Value.Year;
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateYearOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemBPINYearCombo)
			{
				// Text and Value both take the option node. Selected is true only when this row's
				// Year has a value equal to the option's value, so each row marks its own year.
				return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(){Text = itemBPINYearCombo, Value = itemBPINYearCombo, Selected = (item.Value.Year.HasValue && item.Value.Year.Value.Equals(itemBPINYearCombo.Value))};
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetYearElement()
			{
				return selBPINYearCombo;
			}
		}
		
		/// <summary>
		/// Holds a checkbox element and the controller. The getter returns only the checkbox.
		/// </summary>
		private sealed class SPGRIntegrationCheckboxHolder
		{
			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkSPGRIntegrationCheckbox;
			public AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated controller;
			public SPGRIntegrationCheckboxHolder()
			{
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSPGRIntegrationCheckboxElement()
			{
				return chkSPGRIntegrationCheckbox;
			}
		}
		
		/// <summary>
		/// Holds a checkbox element and returns it unchanged from its getter.
		/// </summary>
		private sealed class SIIFIntegrationCheckboxHolder
		{
			public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkSIIFIntegrationCheckbox;
			public SIIFIntegrationCheckboxHolder()
			{
			}

			public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSIIFIntegrationCheckboxElement()
			{
				return chkSIIFIntegrationCheckbox;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
