/*
 * These methods build part of a form's view-element tree on first use. They create a yes/no radio
 * group bound to the current annual purchasing plan's ComplyWithMinimalPurchaseFromSmallProducers
 * node, an explanatory span, and a validation cell. They also build a table row that is visible
 * only while that value is true, together with that row's label cell. Each method returns at once
 * when its backing field is already set, so a repeated call reuses the first instance. Row and
 * cell methods call their children's initializers after assigning their own field, so each child
 * can read its ParentElement from it. Every element is then passed to AddViewElementInstance under
 * a string key.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// This is a generated class and is not intented for modification!
	/// To customize behavior of this controller - modify the AddAcquisitionSupportController class
	/// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
		//{GENERATED-MARKER} PUBLIC METHODS DECLARATIONS


		// View Elements Initializators
		//{GENERATED-MARKER} DEFINE PUBLIC METHODS FOR ELEMENT INITIALIZATION
		#region ViewElementInitializers

		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewRadioButtonGroup</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeComplyWithMinimalPurchaseFieldElement()
		{
			// The null check makes this method idempotent: only the first call builds the radio
			// group, and later calls, including calls from other initializers, do nothing.
			if (this._rdbgComplyWithMinimalPurchaseField == null)
			{
				// One empty-text wrapper is shared by HelpText and Title below, so both show the
				// same text.
				var nBLineLanraNixAppAddAcquisitionrdbgComplyWithMinimalPurchaseFieldFalseText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// ParentElement reads _divComplyWithMinimalPurchaseRBDiv as it is now; if that
				// field has not been initialized yet, the group gets a null parent.
				this._rdbgComplyWithMinimalPurchaseField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.App.AddAcquisition.rdbgComplyWithMinimalPurchaseFieldFalseText")
				{
					Controller = this,
					Id = "rdbgComplyWithMinimalPurchaseField",
					Name = "rdbgComplyWithMinimalPurchaseField",
					ValueNode = () => ((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers,
					ParentElement = this._divComplyWithMinimalPurchaseRBDiv,
					HelpText = nBLineLanraNixAppAddAcquisitionrdbgComplyWithMinimalPurchaseFieldFalseText,
					Title = nBLineLanraNixAppAddAcquisitionrdbgComplyWithMinimalPurchaseFieldFalseText,
					OnClick = 
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
						{
							// The click trigger targets the area and controller named by the
							// AREA_NAME and CONTROLLER_NAME constants and calls
							// OnChangeComplyWithMinimalPurchase with an ajax GET, so that action
							// must accept GET requests.
							AreaName = AREA_NAME,
							ControllerName = CONTROLLER_NAME,
							ActionName = "OnChangeComplyWithMinimalPurchase",
							UseAjax = true,
							BlockForm = true,
							Method = System.Web.Mvc.HttpVerbs.Get,
							Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
							{
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
								{
									// The argument name is what MVC binding uses to match the
									// action's parameter, so renaming it here requires the same
									// rename on the action.
									Name = "value",
									Value = new 
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
									{
										// Element is a lambda rather than the field's value
										// because the field is still null while this object
										// initializer runs; the lambda reads the field later, when
										// the trigger is used.
										Element = () => this._rdbgComplyWithMinimalPurchaseField,
										AddEncodeUri = true
									}
								}
							})
						}
					}
				};
				// The item creator gets the same boolean node as ValueNode, the display texts
				// "Yes" and "No", and the two resource keys for the true and false texts.
				this._rdbgComplyWithMinimalPurchaseField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgComplyWithMinimalPurchaseField, ((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers
                    ,new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Yes"),new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No")
			,"BusinessLine.App.AddAcquisition.rdbgComplyWithMinimalPurchaseFieldTrueText"
				,"BusinessLine.App.AddAcquisition.rdbgComplyWithMinimalPurchaseFieldFalseText"
				);
				// Short-circuit order matters here. The plan node must have a value before its
				// Value is cast, the field node must be non-null before IsEnabled is read, and
				// only an enabled node gets a NodeId. A missing plan, a null field node or a
				// disabled node leaves NodeId untouched.
				if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).HasValue && ((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers != null &&((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers).IsEnabled)
				{
					// The identifier is built from the field node and named after the radio
					// group's Name, so the node and the rendered control share the identifier
					// "rdbgComplyWithMinimalPurchaseField".
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers);
					nodeIdentifier.Name = "rdbgComplyWithMinimalPurchaseField";
					((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers).NodeId = nodeIdentifier;
				}

				// The configuration key pairs the controller prefix with the same action name used
				// by the click trigger; keep both in step if the action is renamed.
				this.GetServiceActionConfiguration(new string[] {"AddAcquisitionSupport.OnChangeComplyWithMinimalPurchase"}, _rdbgComplyWithMinimalPurchaseField);

				// The registry key "ComplyWithMinimalPurchaseField" differs from the element Id,
				// which has the "rdbg" prefix; lookups by key must use the form without the
				// prefix.
				this.AddViewElementInstance("ComplyWithMinimalPurchaseField", _rdbgComplyWithMinimalPurchaseField);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewSpan</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement()
		{
			// The same first-call-only guard as the other initializers; the span is created at
			// most once per controller instance.
			if (this._spnComplyWithMinimalPurchaseInfoHelpTextSpan == null)
			{
				// This single wrapper supplies the span's Text, Title and HelpText, so editing the
				// sentence changes all three at once.
				var nBLineLanraNixAppAddAcquisitionspnComplyWithMinimalPurchaseInfoHelpTextSpanTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Decree 248 of 2021, obliges entities that manage public resources to acquire food purchased from small farmers and/or local peasant, family or community agriculture producers and their organizations, at least 30% of the budget allocated to the purchase of food.");
				// The span hangs under cell 2 of the ComplyWithMinimalPurchase row, so that cell's
				// field should be initialized before this method runs, or ParentElement is null.
				this._spnComplyWithMinimalPurchaseInfoHelpTextSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AddAcquisition.spnComplyWithMinimalPurchaseInfoHelpTextSpan")
				{
					Controller = this,
					Id = "spnComplyWithMinimalPurchaseInfoHelpTextSpan",
					CssClass = "DisplayInlineBlock",
					Width = new System.Web.UI.WebControls.Unit("80%"),
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2,
					HelpText = nBLineLanraNixAppAddAcquisitionspnComplyWithMinimalPurchaseInfoHelpTextSpanTextStringValueWrapper,
					Title = nBLineLanraNixAppAddAcquisitionspnComplyWithMinimalPurchaseInfoHelpTextSpanTextStringValueWrapper,
					Text = nBLineLanraNixAppAddAcquisitionspnComplyWithMinimalPurchaseInfoHelpTextSpanTextStringValueWrapper
				};
				// This branch runs only when Text is a StringFormatValueWrapper; for any other
				// wrapper type no data-sentencevalues attribute is written.
				if (this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// The list collects one anonymous {o, v} entry per format parameter, in
					// parameter order.
					var sentenceParamValueWrappers = new List<object>();
					var valueWrapper = this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var paramValueWrapper in valueWrapper.Values)
					{
						// A parameter without a value contributes an empty string. For example,
						// parameters "5" and an unset one yield two entries whose v values are "5"
						// and "", and o is always empty.
						sentenceParamValueWrappers.Add(new {o = string.Empty, v = paramValueWrapper.HasValue ? paramValueWrapper.Value : string.Empty });
					}
					// The list is serialized through JsonHelper into the span's
					// data-sentencevalues attribute, replacing any earlier value under that key.
					this._spnComplyWithMinimalPurchaseInfoHelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParamValueWrappers);
				}

				// The span is registered only after the optional attribute step, so the registered
				// instance already carries data-sentencevalues when it applies.
				this.AddViewElementInstance("ComplyWithMinimalPurchaseInfoHelpTextSpan", _spnComplyWithMinimalPurchaseInfoHelpTextSpan);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewTableCell</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell3Element()
		{
			// This third cell of the ComplyWithMinimalPurchase row gets only its CssClass and
			// parent here; no child elements are added to it in this method.
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell3 == null)
			{
				// ParentElement is the row field as it stands when this runs, so the row must have
				// been assigned first.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow
				};

				// The cell is registered under a key built from the fieldset, table, row and cell
				// names without the "fds", "tbl", "tr" and "td" prefixes used in its Id.
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewTableRow</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowElement()
		{
			// The row is built once; its three cells are created and attached only on that first
			// call.
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow == null)
			{
				// IsVisible wraps a lambda, so visibility is worked out each time it is read, not
				// at construction. It is true only when the
				// ComplyWithMinimalPurchaseFromSmallProducers node has a value and that value is
				// true; an unset or false answer hides the row.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<bool?, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentAnnualPurchasingPlanA).Value).ComplyWithMinimalPurchaseFromSmallProducers).Value.Value),
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
				};
				// A fresh cell collection is assigned before any Add, so the cells appear in the
				// order 1, 2, 3.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned at this point, which lets each cell
				// initializer take the row as its ParentElement.
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1Element();
				// Add reads the cell field that the preceding initializer filled. If the cell was
				// built earlier, the initializer returns early and the existing instance is added.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell2Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2);
				this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell3Element();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3);

				// The row is registered after its cells are attached, so the registered instance
				// is complete.
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRow", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewTableCell</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1Element()
		{
			// The label cell is created once, with the "Label" CssClass and the HasItemsNotRelated
			// row as its parent.
			if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 == null)
			{
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trHasItemsNotRelatedRow_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow
				};
				// ChildElements is assigned a new collection before the label is added, so on
				// first build this cell holds exactly one child.
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label initializer runs after this cell's field is set, because the label
				// takes this cell as its ParentElement.
				this.InitializeHasItemsNotRelatedLabelElement();
				this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1.ChildElements.Add(this._lblHasItemsNotRelatedLabel);

				// The cell is registered only after its label child is attached.
				this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowCell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <c>MVCViewLabel</c> and belonging child controls.
		/// </summary>
		public virtual void InitializeHasItemsNotRelatedLabelElement()
		{
			// The label is built only on the first call; later calls keep the existing instance
			// and its text.
			if (this._lblHasItemsNotRelatedLabel == null)
			{
				// This wrapper holds the question text and is shared by Text, Title and HelpText
				// below.
				var nBLineLanraNixAppAddAcquisitionlblHasItemsNotRelatedLabelTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
				// The string argument is a resource key for the label; the English sentence in the
				// wrapper above is the text set here for Text, Title and HelpText.
				this._lblHasItemsNotRelatedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblHasItemsNotRelatedLabel")
				{
					Controller = this,
					Id = "lblHasItemsNotRelatedLabel",
					ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1,
					HelpText = nBLineLanraNixAppAddAcquisitionlblHasItemsNotRelatedLabelTextStringValueWrapper,
					Title = nBLineLanraNixAppAddAcquisitionlblHasItemsNotRelatedLabelTextStringValueWrapper,
					Text = nBLineLanraNixAppAddAcquisitionlblHasItemsNotRelatedLabelTextStringValueWrapper
				};
				// As with the span, the parameter list is serialized only when Text is a
				// StringFormatValueWrapper, and a parameter without a value becomes an empty
				// string.
				if (this._lblHasItemsNotRelatedLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceParamValueWrappers = new List<object>();
					var valueWrapper = this._lblHasItemsNotRelatedLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var paramValueWrapper in valueWrapper.Values)
					{
						sentenceParamValueWrappers.Add(new {o = string.Empty, v = paramValueWrapper.HasValue ? paramValueWrapper.Value : string.Empty });
					}
					this._lblHasItemsNotRelatedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParamValueWrappers);
				}

				// The key "HasItemsNotRelatedLabel" drops the "lbl" prefix that appears in the
				// element's Id.
				this.AddViewElementInstance("HasItemsNotRelatedLabel", _lblHasItemsNotRelatedLabel);
			}
		}
		#endregion
    }
}
