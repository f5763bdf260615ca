/*
 * Builds, on first use, part of the delivery-location table for the procedure edit view: cell 2 of
 * row 1 holding the delivery conditions select, and row 2 with its label cell and the cell holding
 * the standard and Incoterms option selects. Each Initialize method creates its element only while
 * the backing field is null, links it to its parent through ParentElement, runs the initializers
 * of any children and adds them in order, then registers itself with AddViewElementInstance under
 * a fixed key. A parent assigns its own field before calling child initializers, so each child's
 * ParentElement points at an existing parent.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ProcedureEditController generated code.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		/// <summary>
		/// The _fds delivery location tbl delivery location tr row2_ td cell1
		/// </summary>
		protected MVCViewTableCell _fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1;
		
		/// <summary>
		/// The _sel delivery conditions select
		/// </summary>
		protected MVCViewSelect _selDeliveryConditionsSelect;


        
        /// <summary>
        /// DeliveryLocationDeliveryLocationRow1Cell2Element for the view
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow1Cell2Element()
        {
			// Define Cell Element
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2 == null)
            {
                // The cell's field is set here, before InitializeDeliveryConditionsSelectElement
                // runs, because the select reads it for its ParentElement; reversing the order
                // would leave that reference as whatever the field held before.
                this._fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow1
                };
            // The child collection and registration sit inside the null check, so a second call
            // adds no duplicate select and no second registration.
            this._fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The initializer must run before the Add below, since Add reads the field that the
			// initializer fills.
			this.InitializeDeliveryConditionsSelectElement();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2.ChildElements.Add(this._selDeliveryConditionsSelect);
			this.AddViewElementInstance("DeliveryLocationDeliveryLocationRow1Cell2", this._fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2);
            }
        }

        /// <summary>
        /// DeliveryConditionsSelectElement for the view
        /// </summary>
        public virtual void InitializeDeliveryConditionsSelectElement()
        {
            // Guards the whole build, including the postback trigger and node identifier, so
            // repeated calls neither stack triggers nor overwrite the identifier.
            if (_selDeliveryConditionsSelect == null)
            {
				// One wrapper instance is shared by both HelpText and Title.
				StringValueWrapper wrapper = new StringValueWrapper("");
                // ValueNode is a delegate, so the bound DeliveryCondition is read from the model
                // when the framework evaluates it, not when the select is built.
                this._selDeliveryConditionsSelect = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selDeliveryConditionsSelect")
                {
                    Controller = this,
					Id = "selDeliveryConditionsSelect",
					Name = "selDeliveryConditionsSelect",
					ValueNode = () => Model.CurrentRequest.Value.DeliveryCondition,
					Width = new Unit("200px"),
					ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow1TdCell2,
					HelpText = wrapper,
					Title = wrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.DropDownBottom,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DeliveryConditionsValueNode, DeliveryConditionsDataContract?>(Model.DeliveryConditions, (itemDeliveryConditions) =>
					{
						// Each option gets a sentence code built from the screen-code prefix and
						// the enum name, shows the name as text and posts the integer value; for
						// Remote the code is "Marketplace.Tendering.DeliveryConditions.Remote". It
						// is selected only when the request's condition has a value equal to this
						// item.
						return new MVCViewOption("Marketplace.Tendering.DeliveryConditions." + itemDeliveryConditions.Value.ToString())
						{
						 Text = new StringValueWrapper(itemDeliveryConditions.Value.ToString()),
						 Value = new StringValueWrapper(((int)itemDeliveryConditions.Value).ToString()),
						 Selected = Model.CurrentRequest.Value.DeliveryCondition.HasValue && (Model.CurrentRequest.Value.DeliveryCondition).Value.Equals(itemDeliveryConditions.Value)
						};
					}
					)
                };
				// Adds the screen-code prefix that every option code above begins with.
				this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DeliveryConditions");
				// Ties the select to the delivery conditions label element held in that field.
				this._selDeliveryConditionsSelect.AssociatedLabel = _lblDeliveryConditionsGen;
				// A change posts back through Ajax to RefreshDeliveryLocation on this controller,
				// submitting the form and blocking it meanwhile; row 2 below shows only when the
				// condition is Remote.
				this._selDeliveryConditionsSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, 
							ControllerName = ControllerName, 
							BypassFormSubmit = false, 
							ActionName = "RefreshDeliveryLocation", 
							UseAjax = true, 
							BlockForm = true
					});
					// Only an enabled, non-null DeliveryCondition node gets an identifier;
					// otherwise the node keeps whatever NodeId it already had.
					if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.DeliveryCondition != null && (Model.CurrentRequest.Value.DeliveryCondition).IsEnabled)
					{
					// The identifier is built from the node itself, then given the element name, a
					// display label and the label's sentence code, and finally assigned as the
					// node's NodeId.
					MVCViewElementNodeIdentifier _selDeliveryConditionsSelectNodeId = new MVCViewElementNodeIdentifier((Model.CurrentRequest.Value.DeliveryCondition as INode));
					_selDeliveryConditionsSelectNodeId.Name = "selDeliveryConditionsSelect";
					_selDeliveryConditionsSelectNodeId.Label = new StringValueWrapper("Delivery Conditions");
					_selDeliveryConditionsSelectNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblDeliveryConditionsGen");
					(Model.CurrentRequest.Value.DeliveryCondition as NodeBase<INode>).NodeId = _selDeliveryConditionsSelectNodeId;
				}
				// Passes the ProcedureEdit.RefreshDeliveryLocation service action, the same action
				// the change trigger calls, together with the select.
				this.GetServiceActionConfiguration(new List<string> { "ProcedureEdit.RefreshDeliveryLocation" }, this._selDeliveryConditionsSelect);
				// Registration comes last, after the trigger and identifier are in place.
				this.AddViewElementInstance("DeliveryConditionsSelect", this._selDeliveryConditionsSelect);
            }
        }

        /// <summary>
        /// DeliveryLocationDeliveryLocationRow2Element for the view
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow2Element()
        {
            // Row 2 and its three cells are built once, and only while this field is null.
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow2 == null)
            {
                // IsVisible is a delegate and is evaluated on each read: the row shows only when
                // the delivery condition has a value equal to Remote and at least one of the
                // standard or Incoterms option nodes is visible.
                this._fdsDeliveryLocationTblDeliveryLocationTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
					Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow2",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.DeliveryCondition.Value.HasValue && Model.CurrentRequest.Value.DeliveryCondition.Value.Value == DeliveryConditionsDataContract.Remote && (Model.CurrentRequest.Value.StandardDeliveryOption.IsVisible || Model.CurrentRequest.Value.IncotermsDeliveryOption.IsVisible)),
					ParentElement = _fdsDeliveryLocationTblDeliveryLocation
                };
            // A new cell collection is created inside the null check, so cells are added once and
            // in the order 1, 2, 3.
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2.Cells = new MVCViewTableCellCollection();
			// Each cell initializer must run before its Add, because the Add reads the field that
			// the initializer sets.
			this.InitializeDeliveryLocationDeliveryLocationRow2Cell1Element();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2.Cells.Add(this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1);
			this.InitializeDeliveryLocationDeliveryLocationRow2Cell2Element();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2.Cells.Add(this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2);
			this.InitializeDeliveryLocationDeliveryLocationRow2Cell3Element();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2.Cells.Add(this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell3);
			this.AddViewElementInstance("DeliveryLocationDeliveryLocationRow2", this._fdsDeliveryLocationTblDeliveryLocationTrRow2);
            }
        }

        /// <summary>
        /// DeliveryLocationDeliveryLocationRow2Cell1Element for the view
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow2Cell1Element()
        {
			// Define Cell Element
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1 == null)
            {
                // Cell 1 is the label column of row 2, and its ParentElement captures the row
                // already assigned by the row initializer.
                this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow2
                };
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label initializer runs before the Add so that _lblDeliveryOptionsGen is set, and
			// the label's ParentElement captures this cell.
			this.InitializeDeliveryOptionsGenElement();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1.ChildElements.Add(this._lblDeliveryOptionsGen);
			this.AddViewElementInstance("DeliveryLocationDeliveryLocationRow2Cell1", this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1);
            }
        }

        /// <summary>
        /// DeliveryOptionsGenElement for the view
        /// </summary>
        public virtual void InitializeDeliveryOptionsGenElement()
        {
            if (_lblDeliveryOptionsGen == null)
            {
				// The fixed text is shared by HelpText, Title and Text through one wrapper
				// instance.
				StringValueWrapper wrapper = new StringValueWrapper("Delivery Options");
                // AssociatedElementId names selStandardDeliveryOptions, the first select placed in
                // cell 2 of this row.
                this._lblDeliveryOptionsGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblDeliveryOptionsGen")
				{
					Controller = this,
					Id = "lblDeliveryOptionsGen",
					ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell1,
					HelpText = wrapper,
					Title = wrapper,
					Text = wrapper,
					AssociatedElementId = "selStandardDeliveryOptions",
				};
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper; for any other wrapper the label gets no such attribute.
				if (_lblDeliveryOptionsGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceArguments = new List<object>();
					StringFormatValueWrapper stringFormatText = _lblDeliveryOptionsGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentence in stringFormatText.Values)
					{
						// Every format argument becomes an entry with an empty Code and its value,
						// and an argument without a value becomes an empty string, so the list
						// keeps one entry per argument in the same order.
						sentenceArguments.Add(new { Code = string.Empty, Value = (sentence.HasValue ? sentence.Value : string.Empty) });
					}
					// The list is serialized with JsonHelper into the label's data-sentencevalues
					// HTML attribute.
					_lblDeliveryOptionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
				}
				this.AddViewElementInstance("DeliveryOptionsGen", this._lblDeliveryOptionsGen);
            }
        }

        /// <summary>
        /// DeliveryLocationDeliveryLocationRow2Cell2Element for the view
        /// </summary>
        public virtual void InitializeDeliveryLocationDeliveryLocationRow2Cell2Element()
        {
			// Define Cell Element
            if (_fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2 == null)
            {
                // Cell 2 is the field column of row 2 and holds both option selects.
                this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
					Id = "fdsDeliveryLocation_tblDeliveryLocation_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDeliveryLocationTblDeliveryLocationTrRow2
                };
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The standard select is added first and the Incoterms select second, so that order is
			// kept in the cell's child list.
			this.InitializeStandardDeliveryOptionsElement();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2.ChildElements.Add(this._selStandardDeliveryOptions);
			this.InitializeIncotermsDeliveryOptionsP2GenElement();
            this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2.ChildElements.Add(this._selIncotermsDeliveryOptionsP2Gen);
			this.AddViewElementInstance("DeliveryLocationDeliveryLocationRow2Cell2", this._fdsDeliveryLocationTblDeliveryLocationTrRow2TdCell2);
            }
        }

    }
}
