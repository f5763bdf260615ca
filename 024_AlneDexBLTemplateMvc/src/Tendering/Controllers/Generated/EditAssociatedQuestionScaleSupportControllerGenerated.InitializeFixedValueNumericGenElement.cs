/*
 * Builds the numeric input box for one row of a scale's interval list, which edits the fixed
 * numeric value of that row's left boundary. The box reads its value lazily through a delegate and
 * is visible only for fixed boundaries on relative-input scales. It copies any minimum and maximum
 * limits from the value node and posts changes by Ajax to the IntervalChanged action. When the
 * value is enabled, it stamps a node identifier onto the value, then applies service action
 * configuration for that action before returning the box with its ParentElement set to parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Cache;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using System.Web.UI.WebControls;
    using Fenlalio.Translator.Services.Contracts;
    using System.Web;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Extensions;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Translation;
    using Fenlalio.CommonLibrary.MvcLib.Helpers.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
    using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts.DataContracts;
    using AlneDex.CommonBusiness.Services.Proxy;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using AlneDex.CommonBusiness.Services.Contracts.Enums;
    using AlneDex.BusinessItemLibrary.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.DataSheetManager.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Models;
    
    
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel>
    {
        
        /// <summary>
        /// rowIdxIntervals suffixes the Id, the Name and the node identifier name, so row 3 yields
        /// "nbxFixedValueNumericGen_3" for all three and each row's box stays distinct.
        /// </summary>
        public virtual MvcViewNumericBox InitializeFixedValueNumericGenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // One wrapper instance is shared by both HelpText and Title further down.
            StringValueWrapper xNullString = new StringValueWrapper("");
            MvcViewNumericBox xelemFixedValueNumericGen = new MvcViewNumericBox("BusinessLine.Tendering.EditAssociatedQuestionScale.nbxFixedValueNumericGen@");
            xelemFixedValueNumericGen.Controller = this;
            xelemFixedValueNumericGen.Id = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals);
            xelemFixedValueNumericGen.Name = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals);
            // ValueNode is a delegate, so it fetches the row's current left-boundary node each
            // time it is invoked instead of keeping the node seen at construction.
            xelemFixedValueNumericGen.ValueNode = () => {
                return item.Value.LeftBoundary.Value.FixedValueNumeric;
            };
            xelemFixedValueNumericGen.Width = new Unit("100px");
            // Visibility is recomputed on each evaluation: the box shows only when the left
            // boundary has a definition type equal to Fixed and the scale in edition uses Relative
            // input, so a Fixed boundary on a scale with another input type stays hidden.
            xelemFixedValueNumericGen.IsVisible = new DelegateValueWrapper<System.Boolean?>(() => {return (item.Value.LeftBoundary.Value.DefinitionType.HasValue && (item.Value.LeftBoundary.Value.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.Fixed) && (this.Model.ScaleInEdition.Value.InputType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Relative));});
            xelemFixedValueNumericGen.ParentElement = parent;
            xelemFixedValueNumericGen.HelpText = xNullString;
            xelemFixedValueNumericGen.Title = xNullString;
            xelemFixedValueNumericGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
            // Besides the lazy ValueNode, the node present at construction is also assigned
            // directly as the box's value.
            xelemFixedValueNumericGen.Value = item.Value.LeftBoundary.Value.FixedValueNumeric;
            // A limit is copied only when the node exists and that limit holds a value; otherwise
            // the box keeps whatever limit it already had, and the maximum is handled the same way
            // below.
            if ((item.Value.LeftBoundary.Value.FixedValueNumeric != null) && (item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue != null) && item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue.HasValue)
            {
                xelemFixedValueNumericGen.MinValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MinValue;
            }
            if ((item.Value.LeftBoundary.Value.FixedValueNumeric != null) && (item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue != null) && item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue.HasValue)
            {
                xelemFixedValueNumericGen.MaxValue = item.Value.LeftBoundary.Value.FixedValueNumeric.MaxValue;
            }
            // Each change posts to IntervalChanged on this controller's own area and controller by
            // Ajax, submitting the form and blocking it while the request runs.
            xelemFixedValueNumericGen.OnChange.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "IntervalChanged",
                        UseAjax = true,
                        BlockForm = true,
                    });
            // The identifier is attached only when the row, the left boundary and the numeric node
            // all exist and the node is enabled; a disabled or missing value gets no NodeId here.
            if (item.HasValue && item.Value.LeftBoundary.HasValue && !ReferenceEquals(item.Value.LeftBoundary.Value.FixedValueNumeric, null) && item.Value.LeftBoundary.Value.FixedValueNumeric.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdxelemFixedValueNumericGen = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueNumeric);
                // The identifier's Name is the same string as the box's Name, which pairs this
                // value node with the box's field.
                nodeIdxelemFixedValueNumericGen.Name = string.Format("nbxFixedValueNumericGen_{0}", rowIdxIntervals);
                item.Value.LeftBoundary.Value.FixedValueNumeric.NodeId = nodeIdxelemFixedValueNumericGen;
            }
            // Runs after the trigger is added, passing the same action name, IntervalChanged,
            // qualified by the support controller prefix.
            base.GetServiceActionConfiguration(new string[] {
                "EditAssociatedQuestionScaleSupport.IntervalChanged"}, xelemFixedValueNumericGen);
            return xelemFixedValueNumericGen;
        }
    }
}
