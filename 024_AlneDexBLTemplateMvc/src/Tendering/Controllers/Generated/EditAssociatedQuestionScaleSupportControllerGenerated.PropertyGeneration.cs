/*
 * Builds the currency input cell for one row of a question scale's interval list, bound to the
 * fixed numeric value of that interval's left boundary. The cell is visible only while the
 * boundary is defined as a fixed value and the scale being edited takes price input. It copies any
 * minimum and maximum limits from the bound node, posts back to IntervalChanged over Ajax when the
 * value changes, and tags the node with the cell's name so the posted value can be matched to it.
 */
#region Using directives

using AlneDex.BusinessItemLibrary;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Vendor;
using ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Represents a generated controller base for the BusinessLineTendering controller - EditAssociatedQuestionScaleSupport</summary>
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>    {
        

        #region Property generation

        /// <summary>Represents a value generating method for the MVCViewElement</summary>
        /// <param name="parent">Represents the parent element of the new element</param>
        /// <param name="rowIdxIntervals">Represents the index of the current item</param>
        /// <param name="item">Represents the given model item</param>
        /// <returns>Returns a new MVCViewElement instance</returns>
        public virtual MvcViewCurrencyBox InitializeFixedValuePriceGenElement(MVCViewElement parent,EvaluationScaleIntervalModelValueNode item,int rowIdxIntervals)
        {
			// One wrapper object is shared by HelpText and Title, so both always read the same
			// value.
			var textValueWrapper = new StringValueWrapper("");
            // Id and Name both embed the row index, so row 3 becomes "cbxFixedValuePriceGen_3" and
            // each interval row gets its own field. IsVisible is a delegate that is evaluated
            // whenever it is read, so visibility follows the current boundary definition type and
            // scale input type rather than their values at construction.
            MvcViewCurrencyBox elemCell = new MvcViewCurrencyBox("BusinessLine.Tendering.EditAssociatedQuestionScale.cbxFixedValuePriceGen@")
            {
                Controller = this,
                Id = string.Format("cbxFixedValuePriceGen_{0}", rowIdxIntervals),
                Name = string.Format("cbxFixedValuePriceGen_{0}", rowIdxIntervals),
                ValueNode = () => item.Value.LeftBoundary.Value.FixedValueNumeric,
                Width = new Unit("100px"),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LeftBoundary.Value.DefinitionType.HasValue && item.Value.LeftBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FIXED_VALUE && base.Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.PRICE),
                ParentElement = parent,
				HelpText = textValueWrapper,
				Title = textValueWrapper
            };

			// Value is assigned from the same node that ValueNode returns, so the cell starts out
			// showing the bound numeric value.
			elemCell.Value = item.Value.LeftBoundary.Value.FixedValueNumeric;

			// The minimum is copied only when the numeric node exists and carries a minimum.
			// Otherwise the cell keeps whatever MinValue it starts with.
			if(item.Value.LeftBoundary.Value.FixedValueNumeric != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue.HasValue){
				elemCell.MinValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue;
			}

			// This applies the same rule to the maximum, which is checked separately, so a node
			// may supply one limit without the other.
			if(item.Value.LeftBoundary.Value.FixedValueNumeric!= null && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue != null && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue.HasValue){
				elemCell.MaxValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue;
			}
        
            // Add change triggers
			
			elemCell.OnChange.Add(new MVCViewElementPostBackTrigger()
            {        
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "IntervalChanged",
                UseAjax = true,
                BlockForm = true
            });

            // A node identifier is attached only when the item and its left boundary both have
            // values and the numeric node is enabled. A disabled or missing node gets no
            // identifier from this method.
            if(item.Value.HasValue && item.Value.LeftBoundary.HasValue && item.Value.LeftBoundary.Value.FixedValueNumeric != null && item.Value.LeftBoundary.Value.FixedValueNumeric.IsEnabled){
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueNumeric);
                // The identifier name matches the cell's Name for the same row, which ties the
                // posted form field to this node.
                nodeIdentifier.Name = string.Format("cbxFixedValuePriceGen_{0}", rowIdxIntervals);
				item.Value.LeftBoundary.Value.FixedValueNumeric.NodeId = nodeIdentifier;
			}

            // The same action name that the change trigger posts to is passed here together with
            // the finished cell.
            GetServiceActionConfiguration(new[] {
                "EditAssociatedQuestionScaleSupport.IntervalChanged" 
            }, elemCell);            

            // The caller receives the cell with its parent, triggers and limits already set.
            return elemCell;
        }
		
		
        #endregion
    }
}
