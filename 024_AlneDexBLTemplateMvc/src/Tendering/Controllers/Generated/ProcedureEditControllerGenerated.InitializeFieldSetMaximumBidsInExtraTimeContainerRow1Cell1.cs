/*
 * Builds, on first call, the view elements for one row of the maximum-bids-in-extra-time table and
 * starts the allow-manual-extra-time table with its single row. The row holds a label cell, a
 * numeric-box cell bound to the model's MaximumBidsExtraTime node, and a validation cell. Each
 * initializer checks its backing field for null, creates and configures the element, and points
 * Controller at this controller. It then runs its children's initializers before adding them, and
 * registers the element under a string key through AddViewElementInstance. Parent fields such as
 * the row and the field set are not created here, so ParentElement takes whatever those shared
 * fields hold when the call runs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Icons;

using Fenlalio.CommonLibrary.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;






using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {

		/// <summary>
		/// The null check makes repeated calls do nothing, so the cell and its label are created
		/// and registered once per controller instance.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell1Element()
		{
			if ((_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1 == null))
			{
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1 = new MVCViewTableCell();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.Controller = this;
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.Id = "fdsAuctionDetailsFieldSet_tblMaximumBidsInExtraTime_Container_trRow1_tdCell1";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.CssClass = "Label";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is assigned, so the label's ParentElement picks up
				// this cell rather than null; swapping this call above the assignment would leave
				// the label without a parent.
				InitializeMaximumBidsInExtraTime_LabelElement();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1.ChildElements.Add(_lblMaximumBidsInExtraTime_Label);
				AddViewElementInstance("AuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell1", _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1);
			}
		}

		public virtual void InitializeMaximumBidsInExtraTime_LabelElement()
		{
			if ((_lblMaximumBidsInExtraTime_Label == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper _label = new StringValueWrapper(@"Maximum bids in extra time"); 
				_lblMaximumBidsInExtraTime_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMaximumBidsInExtraTime_Label");
				_lblMaximumBidsInExtraTime_Label.Controller = this;
				_lblMaximumBidsInExtraTime_Label.Id = "lblMaximumBidsInExtraTime_Label";
				_lblMaximumBidsInExtraTime_Label.ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1;
				_lblMaximumBidsInExtraTime_Label.HelpText = _label;
				_lblMaximumBidsInExtraTime_Label.Title = _label;
				_lblMaximumBidsInExtraTime_Label.Text = _label;
				// Only when Text is a StringFormatValueWrapper are its values serialized into
				// data-sentencevalues, each as an object with an empty id and the value, or an
				// empty string when unset. For example, values "3" and an unset one give
				// [{id:"",value:"3"},{id:"",value:""}].
				if (_lblMaximumBidsInExtraTime_Label.Text is StringFormatValueWrapper)
				{
						List<object> valuesList = new List<object>();
						StringFormatValueWrapper sentenceFormatWrapper = _lblMaximumBidsInExtraTime_Label.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> valueWrapper in  sentenceFormatWrapper.Values)
						{
							valuesList.Add(new {id = "", value = valueWrapper.HasValue?valueWrapper.Value:string.Empty});
						}
						_lblMaximumBidsInExtraTime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesList);
				}
				AddViewElementInstance("MaximumBidsInExtraTime_Label", _lblMaximumBidsInExtraTime_Label);
			}
		}

		/// <summary>
		/// Builds the field cell the same way as the label cell, nesting the numeric box as its
		/// only child.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell2Element()
		{
			
			if ((_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2 == null))
			{
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2 = new MVCViewTableCell();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.Controller = this;
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.Id = "fdsAuctionDetailsFieldSet_tblMaximumBidsInExtraTime_Container_trRow1_tdCell2";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.CssClass = "Field";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1;
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box initializer runs after the cell field is set, so the box's ParentElement
				// refers to this cell.
				InitializeMaximumBidsInExtraTime_FieldElement();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2.ChildElements.Add(_nbxMaximumBidsInExtraTime_Field);
				AddViewElementInstance("AuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2);
			}
		}

		public virtual void InitializeMaximumBidsInExtraTime_FieldElement()
		{
			if ((_nbxMaximumBidsInExtraTime_Field == null))
			{
				// The empty wrapper gives the numeric box a blank help text and title.
				StringValueWrapper _label = new StringValueWrapper(@""); 
				_nbxMaximumBidsInExtraTime_Field = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxMaximumBidsInExtraTime_Field");
				_nbxMaximumBidsInExtraTime_Field.Controller = this;
				_nbxMaximumBidsInExtraTime_Field.Id = "nbxMaximumBidsInExtraTime_Field";
				_nbxMaximumBidsInExtraTime_Field.Name = "nbxMaximumBidsInExtraTime_Field";
				// ValueNode is a lambda, so it reads the model node each time it is evaluated.
				// Value, set further down, holds the node reached when this method ran.
				_nbxMaximumBidsInExtraTime_Field.ValueNode = () => @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime;
				_nbxMaximumBidsInExtraTime_Field.CssClass = "Field Width60 AlignLeft";
				_nbxMaximumBidsInExtraTime_Field.ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2;
				_nbxMaximumBidsInExtraTime_Field.HelpText = _label;
				_nbxMaximumBidsInExtraTime_Field.Title = _label;
				_nbxMaximumBidsInExtraTime_Field.MaskType = NumberDataMask.Integer;
				_nbxMaximumBidsInExtraTime_Field.Value = @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime;
				// The lower bound comes from the model node's MinValue when the node exists and
				// that value is set; otherwise it defaults to 0. For example, a null node yields a
				// 0 lower bound here.
				if (@Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime!=null && @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue!=null && @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue.HasValue)
				{
					_nbxMaximumBidsInExtraTime_Field.MinValue = @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MinValue;
				} else
				{
					_nbxMaximumBidsInExtraTime_Field.MinValue = new IntValueWrapper(0);
				}
				// The upper bound works the same way with a default of 99, so a node without
				// bounds ends up with a range of 0 to 99.
				if (@Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime!=null && @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue!=null && @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue.HasValue)
				{
					_nbxMaximumBidsInExtraTime_Field.MaxValue = @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.MaxValue;
				} else
				{
					_nbxMaximumBidsInExtraTime_Field.MaxValue = new IntValueWrapper(99);
				}
				// Zero decimal digits match the Integer mask set above.
				_nbxMaximumBidsInExtraTime_Field.DecimalDigits = new ShortValueWrapper(0);
				// The node identifier is attached only when the request has a value, the node
				// exists and IsEnabled is true. The identifier's name is the same string as the
				// box's Id and Name, which ties the model node to this element.
				if (Model.CurrentEAuctionRequest.HasValue == true && @Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime != null)
				{
					if (@Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.IsEnabled == true)
					{
						var node = new MVCViewElementNodeIdentifier(@Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime);
						node.Name = "nbxMaximumBidsInExtraTime_Field";
						@Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.NodeId = node;
					}
				}
				AddViewElementInstance("MaximumBidsInExtraTime_Field", _nbxMaximumBidsInExtraTime_Field);
			}
		}

		/// <summary>
		/// The validation cell gets no ChildElements collection, unlike the label and field cells,
		/// so nothing is nested in it here.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell3Element()
		{
			if ((_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3 == null))
			{
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3 = new MVCViewTableCell();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3.Controller = this;
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3.Id = "fdsAuctionDetailsFieldSet_tblMaximumBidsInExtraTime_Container_trRow1_tdCell3";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3.CssClass = "Validation";
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3.ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1;
				AddViewElementInstance("AuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3);
			}
		}

		/// <summary>
		/// Creates the allow-manual-extra-time table under the field set with one row, building
		/// that row before adding it so the row's ParentElement refers to this table.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerElement()
		{
			if ((_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container == null))
			{
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container = new MVCViewTable();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.Controller = this;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.Id = "fdsAuctionDetailsFieldSet_tblAllowManualExtraTime_Container";
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.CssClass = "Form";
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.ParentElement = _fdsAuctionDetailsFieldSet;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Element();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1);
				AddViewElementInstance("AuctionDetailsFieldSetAllowManualExtraTime_Container", _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container);
			}
		}

		/// <summary>
		/// The row's three cells are created and added in order, so the call order sets the column
		/// order: cell 1, then cell 2, then cell 3.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Element()
		{
			if ((_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1 == null))
			{
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1 = new MVCViewTableRow();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Controller = this;
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Id = "fdsAuctionDetailsFieldSet_tblAllowManualExtraTime_Container_trRow1";
				// Visibility is a delegate, so AllowManualAuctionExtraTime.IsVisible is read from
				// the current model each time the row is checked rather than fixed at creation.
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => @Model.CurrentEAuctionRequest.Value.AllowManualAuctionExtraTime.IsVisible);
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.ParentElement = _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_Container;
				// A new cell collection is assigned before any Add, so the three Add calls below
				// have a collection to add to.
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1TdCell3);
				// Registration comes last, after all cells are attached, so the element stored
				// under this key already holds its complete cell list.
				AddViewElementInstance("AuctionDetailsFieldSetAllowManualExtraTime_ContainerRow1", _fdsAuctionDetailsFieldSetTblAllowManualExtraTime_ContainerTrRow1);
			}
		}

	}

}
