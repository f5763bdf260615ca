/*
 * Builds, on first request only, the view elements of a buyer dossier edit screen: a duration-type
 * drop-down, a cell styled for validation, and a categorization row. The categorization row nests
 * a table cell, a div, a hidden field and an include that hosts a CategorizationEditController.
 * Each Initialize method tests its field for null, creates the element with Controller set to this
 * controller and a ParentElement, and then registers it with AddViewElementInstance. A container
 * assigns its own field and its child collection before it calls the child's initializer. That
 * order lets the child read its parent from the field and lets the container add the child
 * straight afterwards.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
	
		#region Elements
	
		#region ViewElements
	
		/// <summary>
		/// These fields stay null until their Initialize method runs, and each method uses that
		/// null test so it builds its element only once.
		/// </summary>
		protected MVCViewTableCell _fdsObjectClassificationTblObjectClassificationTrRow4TdCell3;
		protected MVCViewTableRow _tblBuyerDossierFirstStepTableInternalTrCategorizationRow;
		protected MVCViewTableCell _tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1;
		protected MVCViewDiv _divCategorizationRow;
		protected MVCViewHidden _divCategorizationRowHdnMetaModelUniqueName;
		protected MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerDossierEditFirstStepModel> _divCategorizationRowIncDossierCategorization;
		public virtual void InitializeDurationTypeP2GenElement()
		{
			if (_selDurationTypeP2Gen == null)
            {
				#region Common

				// One empty wrapper is shared by HelpText and Title, so the select gets blank help
				// and title text.
				var leadText = new StringValueWrapper("");

				#endregion // Common
				_selDurationTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selDurationTypeP2Gen")
				{
					Controller = this,
					Id = "selDurationTypeP2Gen",
					Name = "selDurationTypeP2Gen",				
					
					ValueNode = () => Model.CurrentDossier.Value.DurationType,
					ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2,
					HelpText = leadText,
					Title = leadText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract?>(Model.DurationTypes, (itemDurationType) =>
					{
					    // Each item of Model.DurationTypes becomes one option. Its resource key is
					    // the prefix plus the value's ToString, its Text is that same name and its
					    // Value is the integer cast. For example, an item whose underlying number
					    // is 2 gets Value "2". Selected is true only when the dossier's
					    // DurationType has a value equal to the item's value.
					    return new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemDurationType.Value)
					    {
					    	Text = new StringValueWrapper(itemDurationType.Value.ToString()),
					    	Value = new StringValueWrapper(((int)itemDurationType.Value).ToString()),
					    	Selected = Model.CurrentDossier.Value.DurationType.HasValue && Model.CurrentDossier.Value.DurationType.Value.Equals(itemDurationType.Value)
					    };
					})
				};
				// AddIfNew records the screen code the option keys start with, so calling this
				// again does not add it twice.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
				// The node id is stored only when a dossier exists and its DurationType node is
				// non-null and enabled. This ties the model node to the element name
				// selDurationTypeP2Gen.
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.DurationType != null && Model.CurrentDossier.Value.DurationType.IsEnabled)
				{
					var selDurationTypeP2GenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.DurationType) { Name = "selDurationTypeP2Gen" };
					Model.CurrentDossier.Value.DurationType.NodeId = selDurationTypeP2GenNodeId;
				}
				AddViewElementInstance("DurationTypeP2Gen", _selDurationTypeP2Gen);
			}
		}		
		public virtual void InitializeObjectClassificationObjectClassificationRow4Cell3Element()
		{
			if (_fdsObjectClassificationTblObjectClassificationTrRow4TdCell3 == null)
            {
				// The cell gets the CSS class Validation and no child elements.
				_fdsObjectClassificationTblObjectClassificationTrRow4TdCell3 = new MVCViewTableCell()
				{
	                Controller = this,
	                Id = "fdsObjectClassification_tblObjectClassification_trRow4_tdCell3",
	                CssClass = "Validation",
	                ParentElement = _fdsObjectClassificationTblObjectClassificationTrRow4
				};

				
				
				AddViewElementInstance("ObjectClassificationObjectClassificationRow4Cell3", _fdsObjectClassificationTblObjectClassificationTrRow4TdCell3);
			}
		}
		public virtual void InitializeBuyerDossierFirstStepTableInternalCategorizationRowElement()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrCategorizationRow == null)
            {
				// ParentElement takes whatever _tblBuyerDossierFirstStepTableInternal holds at
				// this moment, so it stays null if that table has not been built yet.
				_tblBuyerDossierFirstStepTableInternalTrCategorizationRow = new MVCViewTableRow()
				{
	                Controller = this,
	                Id = "tblBuyerDossierFirstStepTableInternal_trCategorizationRow",

	                ParentElement = _tblBuyerDossierFirstStepTableInternal
				};

                // The collection must exist before the cell is added on the next lines.
                _tblBuyerDossierFirstStepTableInternalTrCategorizationRow.Cells = new MVCViewTableCellCollection();

				// The row field is already assigned at this point, so the cell initializer sees
				// this row as its ParentElement. If the cell was built earlier, the call does
				// nothing and that earlier instance is added.
				InitializeBuyerDossierFirstStepTableInternalCategorizationRowCell1Element();
				_tblBuyerDossierFirstStepTableInternalTrCategorizationRow.Cells.Add(_tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1);
					
                
				
				AddViewElementInstance("BuyerDossierFirstStepTableInternalCategorizationRow", _tblBuyerDossierFirstStepTableInternalTrCategorizationRow);
			}
		}
		public virtual void InitializeBuyerDossierFirstStepTableInternalCategorizationRowCell1Element()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1 == null)
            {
				_tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1 = new MVCViewTableCell()
				{
	                Controller = this,
	                Id = "tblBuyerDossierFirstStepTableInternal_trCategorizationRow_tdCell1",
	                ParentElement = _tblBuyerDossierFirstStepTableInternalTrCategorizationRow
				};

                // The collection is created before InitializeCategorizationRowElement runs so the
                // div can be added right after it returns.
                _tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The div reads this cell from its field as its parent, so the cell must be
				// assigned before this call.
				InitializeCategorizationRowElement();
				_tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1.ChildElements.Add(_divCategorizationRow);
					
                
				
				AddViewElementInstance("BuyerDossierFirstStepTableInternalCategorizationRowCell1", _tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1);
			}
		}
		public virtual void InitializeCategorizationRowElement()
		{
			if (_divCategorizationRow == null)
            {
				_divCategorizationRow = new MVCViewDiv()
				{
	                Controller = this,
	                Id = "divCategorizationRow",

	                ParentElement = _tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1
				};

                _divCategorizationRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The hidden field is added first and the include second, which fixes their order
				// among the div's children.
				InitializeCategorizationRowMetaModelUniqueNameElement();
				_divCategorizationRow.ChildElements.Add(_divCategorizationRowHdnMetaModelUniqueName);
					
                
				InitializeCategorizationRowDossierCategorizationElement();
				_divCategorizationRow.ChildElements.Add(_divCategorizationRowIncDossierCategorization);
					
                
				
				AddViewElementInstance("CategorizationRow", _divCategorizationRow);
			}
		}		
		public virtual void InitializeCategorizationRowMetaModelUniqueNameElement()
		{
			if (_divCategorizationRowHdnMetaModelUniqueName == null)
            {
				// Value is copied from the model now, while ValueNode reads the same node later.
				// Both go through CurrentDossier.Value and VirtualCategory.Value.
				_divCategorizationRowHdnMetaModelUniqueName = new MVCViewHidden()
				{
	                Controller = this,
	                Id = "divCategorizationRow_hdnMetaModelUniqueName",
	                Name = "divCategorizationRow_hdnMetaModelUniqueName",					
	                
					ValueNode = () => Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName,
	                ParentElement = _divCategorizationRow,
	                Value = Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName
				};

				
				// The node id is set only when the dossier and its virtual category both have
				// values and MetaModelUniqueName is non-null and enabled.
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.VirtualCategory.HasValue && Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName != null && Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.IsEnabled)
				{
					var _divCategorizationRowHdnMetaModelUniqueNameNodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName) { Name = "divCategorizationRow_hdnMetaModelUniqueName" };
					Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.NodeId = _divCategorizationRowHdnMetaModelUniqueNameNodeId;
				}
				AddViewElementInstance("CategorizationRowMetaModelUniqueName", _divCategorizationRowHdnMetaModelUniqueName);
			}
		}
		public virtual void InitializeCategorizationRowDossierCategorizationElement()
		{
			if (_divCategorizationRowIncDossierCategorization == null)
            {
				// The include is typed with the categorization controller and model it hosts and
				// with this screen's model. RenderElementId names the element it renders.
				_divCategorizationRowIncDossierCategorization = new MVCViewInclude<CategorizationEditController, CategorizationEditModel, BuyerDossierEditFirstStepModel>("")
				{
	                Controller = this,
	                Id = "divCategorizationRow_incDossierCategorization",
	                Name = "divCategorizationRow_incDossierCategorization",
	                ParentElement = _divCategorizationRow,
	                RenderElementId = "RenderElement"
				};

                // The model creator receives this controller's current Model at construction, so
                // later replacing Model does not reach the creator.
                _divCategorizationRowIncDossierCategorization.ModelCreator = new BuyerDossierEditFirstStepDossierCategorizationModelCreator(Model);
				
                
				
				// Registration happens last, after ModelCreator is set, so the registered include
				// is already complete.
				AddViewElementInstance("CategorizationRowDossierCategorization", _divCategorizationRowIncDossierCategorization);
			}
		}			
		#endregion
	
		#endregion
			
	}
}
