/*
 * Lazily builds the view elements of one table row: a first cell holding a left-aligned label, a
 * second cell holding a Yes/No radio button group bound to the current amendment's
 * GeneralSystemOfParticipationsCheck node, and a third cell holding the element made by
 * InitializeBudgetOriginGSPValueElement. Each Initialize method creates its element only while its
 * backing field is null, so repeated calls reuse the same instance. Each cell method creates the
 * cell first, then initializes its child and adds it, and registers the cell under a string key
 * with AddViewElementInstance. Cells take _trBudgetOriginGSPRow as parent at creation, so that row
 * field should be set before these methods run.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 

	/// <summary>
	/// Controller class for the change request settings for amendment support.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Additional view element initialization
		/// <summary>
		/// Create an instance of the table cell MVCViewTableCell used for cell1.
		/// </summary>
		public virtual void InitializeBudgetOriginGSPRowCell1Element()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the cell
			// nor registers it twice.
			if(_trBudgetOriginGSPRowTdCell1 == null)
			{
						_trBudgetOriginGSPRowTdCell1 = new MVCViewTableCell()
						{
									Controller = this,
									Id = "trBudgetOriginGSPRow_tdCell1",
									CssClass = "Label",
									Width = new Unit("100%"),
									ParentElement = _trBudgetOriginGSPRow
						};
						_trBudgetOriginGSPRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The cell is assigned before this call because the label reads
						// _trBudgetOriginGSPRowTdCell1 as its ParentElement; calling the label
						// initializer alone first would leave its parent null.
						InitializeBudgetOriginGSPLabelElement();
						_trBudgetOriginGSPRowTdCell1.ChildElements.Add(_lblBudgetOriginGSPLabel);
						AddViewElementInstance("BudgetOriginGSPRowCell1", _trBudgetOriginGSPRowTdCell1);
			}
		}
		/// <summary>
		/// Create an instance of the label MVCViewLabel
		/// </summary>
		public virtual void InitializeBudgetOriginGSPLabelElement()
		{
			if (_lblBudgetOriginGSPLabel == null)
			{
				
						// One wrapper instance serves as help text, title and visible text, so all
						// three show the same string.
						StringValueWrapper helpTextText2 = new StringValueWrapper("General System of Participations - GSP");
						_lblBudgetOriginGSPLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGSPLabel")
						{
									Controller = this,
									Id = "lblBudgetOriginGSPLabel",
									ParentElement = _trBudgetOriginGSPRowTdCell1,
									HelpText = helpTextText2,
									Title = helpTextText2,
									Text = helpTextText2
						};
						// When the label text is a format wrapper, each format value becomes an
						// entry with an empty Key, with a value that has none turning into an
						// empty string, and the list is serialized into the data-sentencevalues
						// HTML attribute.
						if(_lblBudgetOriginGSPLabel.Text is StringFormatValueWrapper)
						{
								List<object> values = new List<object>();
								StringFormatValueWrapper text = _lblBudgetOriginGSPLabel.Text as StringFormatValueWrapper;
								foreach(IValueWrapper<string> item in text.Values)
								{
									values.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
								}
								_lblBudgetOriginGSPLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
						}
						// Inline style forces left alignment and full width regardless of the
						// Label CSS class.
						_lblBudgetOriginGSPLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
						AddViewElementInstance("BudgetOriginGSPLabel", _lblBudgetOriginGSPLabel);
			}
		}
		/// <summary>
		/// Create an instance of the table cell MVCViewTableCell used for cell2.
		/// </summary>
		public virtual void InitializeBudgetOriginGSPRowCell2Element()
		{
			if(_trBudgetOriginGSPRowTdCell2 == null)
			{
						_trBudgetOriginGSPRowTdCell2 = new MVCViewTableCell()
						{
									Controller = this,
									Id = "trBudgetOriginGSPRow_tdCell2",
									CssClass = "Field",
									ParentElement = _trBudgetOriginGSPRow
						};
						// The inline minimum width keeps the radio button cell at 90px or wider
						// even when the first cell claims 100% width.
						_trBudgetOriginGSPRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
						_trBudgetOriginGSPRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeBudgetOriginGSPCheckValueP2GenElement();
						_trBudgetOriginGSPRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGSPCheckValueP2Gen);
						AddViewElementInstance("BudgetOriginGSPRowCell2", _trBudgetOriginGSPRowTdCell2);
			}
		}
		/// <summary>
		/// Create an instance of the radiobutton group MVCViewRadioButtonGroup (BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGSPCheckValueP2GenFalseText).
		/// </summary>
		public virtual void InitializeBudgetOriginGSPCheckValueP2GenElement()
		{
			if(_rdbgBudgetOriginGSPCheckValueP2Gen == null)
			{
						StringValueWrapper helpTextText3 = new StringValueWrapper("");
						// ValueNode and IsVisible are delegates, so the model is read when they
						// are evaluated, not here; the group is visible only when the node is
						// visible and HasBudgetSettingsDetails has a value whose Value is true.
						_rdbgBudgetOriginGSPCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGSPCheckValueP2GenFalseText")
						{
									Controller = this,
									Id = "rdbgBudgetOriginGSPCheckValueP2Gen",
									Name = "rdbgBudgetOriginGSPCheckValueP2Gen",
									ValueNode = () => { return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck; },
									IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true; }),
									ParentElement = _trBudgetOriginGSPRowTdCell2,
									HelpText = helpTextText3,
									Title = helpTextText3
						};
						// A click sends an AJAX GET to BudgetOriginGSPCheckChanged on this
						// controller and area, blocking the form meanwhile, with the group's
						// current value passed URI-encoded as budgetOriginGSPCheckValue; the
						// Element delegate looks up the group at trigger time.
						_rdbgBudgetOriginGSPCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
						{
									AreaName = AREA_NAME,
									ControllerName = CONTROLLER_NAME,
									ActionName = "BudgetOriginGSPCheckChanged",
									UseAjax = true,
									BlockForm = true,
									Method = HttpVerbs.Get,
									Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
										new MVCViewArgument()
										{
											Name = "budgetOriginGSPCheckValue",
											Value = new MVCViewFormElementArgumentValue()
											{
												Element = () => { return _rdbgBudgetOriginGSPCheckValueP2Gen; },
												AddEncodeUri = true,
											},
										},
					}),
						});
						// The boolean creator produces the two radio items labelled Yes and No,
						// paired with the resource keys for the true and false texts.
						_rdbgBudgetOriginGSPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginGSPCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGSPCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGSPCheckValueP2GenFalseText");
						// The node identifier is attached only when the amendment and its SIIF
						// integration have values and the check node exists and is enabled; a
						// disabled node keeps whatever NodeId it had.
						if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsEnabled)
						{
							MVCViewElementNodeIdentifier rdbgBudgetOriginGSPCheckValueP2GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck);
							// The identifier name matches the group's Id and Name, tying the model
							// node to the rendered input.
							rdbgBudgetOriginGSPCheckValueP2GenNodeId.Name = "rdbgBudgetOriginGSPCheckValueP2Gen";
							Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.NodeId = rdbgBudgetOriginGSPCheckValueP2GenNodeId;
						}
						// Configuration for the BudgetOriginGSPCheckChanged service action is
						// looked up in the base class and applied to this group.
						base.GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginGSPCheckChanged" }, _rdbgBudgetOriginGSPCheckValueP2Gen);
						AddViewElementInstance("BudgetOriginGSPCheckValueP2Gen", _rdbgBudgetOriginGSPCheckValueP2Gen);
			}
		}
		/// <summary>
		/// Create an instance of the table cell MVCViewTableCell used for cell3.
		/// </summary>
		public virtual void InitializeBudgetOriginGSPRowCell3Element()
		{
			if(_trBudgetOriginGSPRowTdCell3 == null)
			{
						// Unlike the first cell at 100%, this cell is given 0% width so it takes
						// as little room as its content allows.
						_trBudgetOriginGSPRowTdCell3 = new MVCViewTableCell()
						{
									Controller = this,
									Id = "trBudgetOriginGSPRow_tdCell3",
									CssClass = "Field",
									Width = new Unit("0%"),
									ParentElement = _trBudgetOriginGSPRow
						};
						_trBudgetOriginGSPRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// As with the other cells, the child is initialized before it is added so
						// the collection never receives a null field.
						InitializeBudgetOriginGSPValueElement();
						_trBudgetOriginGSPRowTdCell3.ChildElements.Add(_cbxBudgetOriginGSPValue);
						AddViewElementInstance("BudgetOriginGSPRowCell3", _trBudgetOriginGSPRowTdCell3);
			}
		}

		#endregion

	}
}
#pragma warning restore 1591
