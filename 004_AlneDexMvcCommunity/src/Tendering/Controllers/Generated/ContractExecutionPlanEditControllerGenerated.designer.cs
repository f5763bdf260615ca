namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditModel>
	{
		
		public virtual void InitializePlanDescriptionValueElement()
		{
			if ((_txaPlanDescriptionValue == null))
			{
				StringValueWrapper helpTextVariable287 = new StringValueWrapper("");
				MVCViewTextArea planDescriptionTextArea = new MVCViewTextArea("Community.Tendering.ContractExecutionPlanEdit.txaPlanDescriptionValue");
				planDescriptionTextArea.Controller = this;
				planDescriptionTextArea.Id = "txaPlanDescriptionValue";
				planDescriptionTextArea.Name = "txaPlanDescriptionValue";
				planDescriptionTextArea.ValueNode = () => Model.Description;
				planDescriptionTextArea.IsEnabled = !(Model.CurrentPerspective == ContractExecutionPlanEditPerspectiveEnum.View);
				planDescriptionTextArea.ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2;
				planDescriptionTextArea.HelpText = helpTextVariable287;
				planDescriptionTextArea.Title = helpTextVariable287;
				planDescriptionTextArea.Value = Model.Description;
				_txaPlanDescriptionValue = planDescriptionTextArea;
				if ((object.ReferenceEquals(Model.Description, null)
							== false))
				{
					if ((Model.Description.IsEnabled == true))
					{
						MVCViewElementNodeIdentifier txaPlanDescriptionValueNodeId = new MVCViewElementNodeIdentifier(Model.Description);
						txaPlanDescriptionValueNodeId.Name = "txaPlanDescriptionValue";
						Model.Description.NodeId = txaPlanDescriptionValueNodeId;
					}
				}
			}
		}
		
		public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell3Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanDescription_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription
				};
			}
		}
		
		public virtual void InitializeCreatePlanFieldsetSectionTableRow3Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRow3 == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRow3",
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTable
				};
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3.Cells = new MVCViewTableCellCollection();
				this.InitializeCreatePlanFieldsetSectionTableRow3Cell1Element();
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3.Cells.Add(this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1);
			}
		}
		
		public virtual void InitializeCreatePlanFieldsetSectionTableRow3Cell1Element()
		{
			if ((this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1 == null))
			{
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsCreatePlanFieldset_tblSectionTable_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsCreatePlanFieldsetTblSectionTableTrRow3,
					ColumnSpan = new IntValueWrapper(3)
				};
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializePlannedItemReceptionElement();
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1.ChildElements.Add(this._grdPlannedItemReception);
				this._fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
	}
}
