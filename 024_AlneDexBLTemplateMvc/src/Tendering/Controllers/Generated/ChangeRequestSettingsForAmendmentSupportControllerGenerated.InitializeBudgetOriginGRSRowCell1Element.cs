/*
 * Lazily builds the view elements of one table row: a label cell holding a static text label, a
 * field cell holding a Yes/No radio button group bound to the amendment's
 * GeneralRoyaltySystemCheck node, and a third field cell. Each Initialize method returns at once
 * if its field is already set; otherwise it creates the element, points ParentElement at the row
 * or cell field, runs its children's Initialize methods, adds the children, and registers itself
 * with AddViewElementInstance under a fixed key. A cell must be initialized before its child,
 * because the child reads the cell field as its parent when it is created. The radio group posts
 * an Ajax GET to BudgetOriginGRSCheckChanged whenever it is clicked.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Code;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class ChangeRequestSettingsForAmendmentSupportControllerGenerated.
	/// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

		/// <summary>
		/// Initializes the View Element into the instance field.
		/// </summary>
        public virtual void InitializeBudgetOriginGRSRowCell1Element()
		{
            // The null check makes repeated calls return without rebuilding the cell or
            // registering it a second time.
            if(_trBudgetOriginGRSRowTdCell1 == null)
            {
				
				#region MVCViewTableCell

				// The 100% width lets the label cell take up the row's spare width, while the
				// third cell is set to 0%.
				_trBudgetOriginGRSRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trBudgetOriginGRSRow_tdCell1",
					CssClass = "Label",
					Width = new System.Web.UI.WebControls.Unit("100%"),

					#region Parent

								ParentElement = _trBudgetOriginGRSRow,

					#endregion
				};

				#endregion

				// A new collection replaces any existing one, so children are only ever added
				// inside this initializer.
				_trBudgetOriginGRSRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();


                //Children
        
                InitializeBudgetOriginGRSLabelElement();
                // The label initializer runs first because it fills the field being added; if the
                // label already exists, that same instance is added here.
                _trBudgetOriginGRSRowTdCell1.ChildElements.Add(_lblBudgetOriginGRSLabel);


                // The cell is registered under the key "BudgetOriginGRSRowCell1", which is a
                // different string from its Id.
                AddViewElementInstance("BudgetOriginGRSRowCell1", _trBudgetOriginGRSRowTdCell1);
			}
        }


		/// <summary>
		/// Initializes the View Element into the instance field.
		/// </summary>
        public virtual void InitializeBudgetOriginGRSLabelElement()
		{
            if(_lblBudgetOriginGRSLabel == null)
            {
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				var lblBudgetOriginGRSText = new StringValueWrapper("General Royalty System - GRS");

				#region MVCViewCompositeElement

				_lblBudgetOriginGRSLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGRSLabel")
				{
					Controller = this,
					Id = "lblBudgetOriginGRSLabel",

					#region Parent

								ParentElement = _trBudgetOriginGRSRowTdCell1,

					#endregion
				HelpText = lblBudgetOriginGRSText
				,
				Title = lblBudgetOriginGRSText
				,
				Text = lblBudgetOriginGRSText
				,};

				#endregion

	// This branch runs only when Text holds a StringFormatValueWrapper. Each format value becomes
	// an entry with an empty ID, and a value with no content becomes an empty string; for example,
	// values "a" and none give [{ID:"",Value:"a"},{ID:"",Value:""}], serialized into the
	// data-sentencevalues attribute.
	if (_lblBudgetOriginGRSLabel.Text is StringFormatValueWrapper)
	{
		var sentenceValues = new System.Collections.Generic.List<object>();

		var formatValue = _lblBudgetOriginGRSLabel.Text as StringFormatValueWrapper;

		foreach (var item in formatValue.Values)
		{
			sentenceValues.Add(new { ID = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
		}

		_lblBudgetOriginGRSLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);	
	}

				// The inline style is keyed by a wrapped "style" name and left-aligns the label
				// across the full cell width.
				_lblBudgetOriginGRSLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginGRSLabel", _lblBudgetOriginGRSLabel);
			}
        }


		/// <summary>
		/// Initializes the View Element into the instance field.
		/// </summary>
        public virtual void InitializeBudgetOriginGRSRowCell2Element()
		{
            if(_trBudgetOriginGRSRowTdCell2 == null)
            {
				
				#region MVCViewTableCell

				_trBudgetOriginGRSRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trBudgetOriginGRSRow_tdCell2",
					CssClass = "Field",

					#region Parent

								ParentElement = _trBudgetOriginGRSRow,

					#endregion
				};

					// The minimum width keeps the field cell from collapsing narrower than the
					// radio buttons.
					_trBudgetOriginGRSRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");

				#endregion

				_trBudgetOriginGRSRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();


                //Children
        
                InitializeBudgetOriginGRSCheckValueP2GenElement();
                _trBudgetOriginGRSRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGRSCheckValueP2Gen);


                AddViewElementInstance("BudgetOriginGRSRowCell2", _trBudgetOriginGRSRowTdCell2);
			}
        }


		/// <summary>
		/// Initializes the View Element into the instance field.
		/// </summary>
        public virtual void InitializeBudgetOriginGRSCheckValueP2GenElement()
		{
            if(_rdbgBudgetOriginGRSCheckValueP2Gen == null)
            {
				// An empty wrapper leaves the group's help text and title blank; the option
				// captions come from the item creator below.
				var rdbgBudgetOriginGRSCheckValueP2GenText = new StringValueWrapper("");

				#region MVCViewRadioButtonGroup

				// ValueNode binds the group to GeneralRoyaltySystemCheck. IsVisible is a delegate,
				// so it is evaluated when it is read, not here. The group shows only when the node
				// is visible and HasBudgetSettingsDetails has a value equal to true.
				_rdbgBudgetOriginGRSCheckValueP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGRSCheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginGRSCheckValueP2Gen",
				Name = "rdbgBudgetOriginGRSCheckValueP2Gen",
				ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck,
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && object.Equals(Model.HasBudgetSettingsDetails.Value.Value, true)),

					#region Parent

								ParentElement = _trBudgetOriginGRSRowTdCell2,

					#endregion
				HelpText = rdbgBudgetOriginGRSCheckValueP2GenText
				,
				Title = rdbgBudgetOriginGRSCheckValueP2GenText
				,};

				#endregion

                // Each click sends an Ajax GET to BudgetOriginGRSCheckChanged on this controller
                // and area. The form is blocked while the request runs.
                _rdbgBudgetOriginGRSCheckValueP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "BudgetOriginGRSCheckChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
							// The selected value of this same group is sent under this argument
							// name, URI-encoded.
							Name = "budgetOriginGRSCheckValue",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => this._rdbgBudgetOriginGRSCheckValueP2Gen,
								AddEncodeUri = true,
							}
                        },
                    })
                });

        // The item creator turns the boolean node into "Yes" and "No" items, each paired with its
        // key. Unlike the visibility delegate, this line reads the node through Model at
        // initialization time.
        _rdbgBudgetOriginGRSCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(
        	this._rdbgBudgetOriginGRSCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck, 
        	new StringValueWrapper("Yes"), new StringValueWrapper("No"), 
			"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGRSCheckValueP2GenTrueText", 
			"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGRSCheckValueP2GenFalseText");

				// A NodeId is assigned only when the amendment and its SIIF integration are
				// present, the check node is non-null, and the node is enabled.
				if (Model.CurrentAmendment.HasValue &&
					Model.CurrentAmendment.Value.SIIFIntegration.HasValue &&
					!object.ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck, null) && 
					Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.IsEnabled)
				{

				    var generalRoyaltySystemCheckNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck);

				// The identifier is named after the group's Name, so it links the model node to
				// this element.
				generalRoyaltySystemCheckNodeIdentifier.Name = "rdbgBudgetOriginGRSCheckValueP2Gen";
				
				Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.NodeId = generalRoyaltySystemCheckNodeIdentifier;
				}

		// The qualified action name passed here is the same one that the click trigger calls, and
		// it is passed together with the group.
		GetServiceActionConfiguration(new string[]{
			CONTROLLER_NAME + ".BudgetOriginGRSCheckChanged",
		}, this._rdbgBudgetOriginGRSCheckValueP2Gen);

                // The group is registered only after its trigger, item creator and node identifier
                // are in place.
                AddViewElementInstance("BudgetOriginGRSCheckValueP2Gen", _rdbgBudgetOriginGRSCheckValueP2Gen);
			}
        }


		/// <summary>
		/// Initializes the View Element into the instance field.
		/// </summary>
        public virtual void InitializeBudgetOriginGRSRowCell3Element()
		{
            if(_trBudgetOriginGRSRowTdCell3 == null)
            {
				
				#region MVCViewTableCell

				// This cell is a field cell with 0% width, so it leaves the spare row width to the
				// label cell.
				_trBudgetOriginGRSRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trBudgetOriginGRSRow_tdCell3",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("0%"),

					#region Parent

								ParentElement = _trBudgetOriginGRSRow,

					#endregion
				};

				#endregion

				// As with the other cells, a fresh child collection is created before its one
				// child is added.
				_trBudgetOriginGRSRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();


                //Children
        
                InitializeBudgetOriginGRSValueElement();
                // The value initializer runs first so that _cbxBudgetOriginGRSValue is set, and it
                // takes this cell as its parent, before it is added.
                _trBudgetOriginGRSRowTdCell3.ChildElements.Add(_cbxBudgetOriginGRSValue);


                // The cell is registered under "BudgetOriginGRSRowCell3", matching the naming of
                // the other two cells.
                AddViewElementInstance("BudgetOriginGRSRowCell3", _trBudgetOriginGRSRowTdCell3);
			}
        }

	}
}
