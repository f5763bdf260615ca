/*
 * Builds the two input elements for the left boundary of one interval row of an evaluation scale:
 * a text box for a fixed text value and a date-time box for a fixed date-time value. Both methods
 * take the parent element, the row's interval node and the row index, and return the element. Each
 * element's visibility depends on the boundary being defined as a fixed value and on the scale's
 * input type, so at most one of the two fits the current input type. After building an element,
 * each method tags the matching model value node with an identifier so the node can be linked to
 * the element's name.
 */
using System;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.RichEditor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.ExternalDataContracts;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.EvaluationScale;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.EvaluationScale.Values;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Generated.EvaluationScale;
using AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Generated.EvaluationScale.Values;
using AlneDex.EvaluationManagement.Mvc.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Forms;
using AlneDex.EvaluationManagement.Mvc.AllProjects.Forms;
using AlneDex.EvaluationManagement.Mvc.SystemEvaluationScales.Forms;
using AlneDex.EvaluationManagement.Mvc.EvaluationScales.Forms;
using AlneDex.EvaluationManagement.Mvc.EvaluationScalesForAllProjects.Forms;
using AlneDex.EvaluationManagement.Mvc.EvaluationScalesForTemplates.Forms;
using AlneDex.EvaluationManagement.Mvc.EvaluationScalesForProject.Forms;
using AlneDex.EvaluationManagement.Mvc.Copy.Forms;
using AlneDex.EvaluationManagement.Mvc.SuccessFactors.Forms;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.ViewModels;
using AlneDex.EvaluationManagement.Mvc.ProjectPrefill.Models;
using AlneDex.EvaluationManagement.Mvc.Copy.Models;
using AlneDex.EvaluationManagement.Mvc.Project.Models;
using AlneDex.EvaluationManagement.Mvc.AllProjects.Models;
using AlneDex.EvaluationManagement.Mvc.Final.Models;
using AlneDex.EvaluationManagement.Mvc.ItemReport.Models;
using AlneDex.EvaluationManagement.Mvc.OutcomeReport.Models;
using AlneDex.EvaluationManagement.Mvc.ProjectErrors.Models;
using AlneDex.EvaluationManagement.Mvc.SuccessFactors.Models;
using AlneDex.EvaluationManagement.Mvc.SupplierScoreReport.Models;
using AlneDex.EvaluationManagement.Mvc.SystemRoles.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewModels;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Forms;
using System.Web.UI.WebControls;
using Unit = System.Web.UI.WebControls.Unit;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Reports;
using Fenlalio.ReferenceData.Mvc;
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{       
	public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
	{
		/// <summary>
		/// Builds the fixed-value text box for row rowIdxIntervals; for row 3 both Id and Name
		/// become "txtFixedValueTextGen_3", which keeps each row's box distinct on the page.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeFixedValueTextGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			// One wrapper instance serves as both HelpText and Title, so the tooltip and help text
			// always share the same (empty) value.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			// Visibility is passed as a delegate rather than a computed bool, and requires a set
			// DefinitionType equal to FixedValue plus a scale input type of Text; ValueNode is
			// likewise a delegate, while Value holds the node itself.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox rtn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.txtFixedValueTextGen@")
			{
				Controller = this ,
				Id = string.Format("txtFixedValueTextGen_{0}", rowIdxIntervals) ,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
					item.Value.LeftBoundary.Value.DefinitionType.HasValue
					&& item.Value.LeftBoundary.Value.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.FixedValue
					&& Model.ScaleInEdition.Value.InputType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Text) ,
				Name = string.Format("txtFixedValueTextGen_{0}", rowIdxIntervals) ,
				ValueNode = () => item.Value.LeftBoundary.Value.FixedValueText ,
				ParentElement = parent, 
				HelpText = helpText,
				Title = helpText,
				Value = item.Value.LeftBoundary.Value.FixedValueText,
				MaxLength = 200,
				Width = new Unit("100px", System.Globalization.CultureInfo.InvariantCulture),
			};
			// Only an existing, non-null and enabled value node gets an identifier; absent or
			// disabled nodes are left untagged, and the element is still returned either way.
			if (item.HasValue && item.Value.LeftBoundary.HasValue && (item.Value.LeftBoundary.Value.FixedValueText != null) && item.Value.LeftBoundary.Value.FixedValueText.IsEnabled)
			{
				// The identifier is built from the value node and then named after the element, so
				// for row 3 the node's identifier name is "txtFixedValueTextGen_3", the same as
				// the box's Name.
				MVCViewElementNodeIdentifier idFixedValueText = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueText);
				idFixedValueText.Name = string.Format("txtFixedValueTextGen_{0}", rowIdxIntervals);
				// Assigning NodeId on the model node is a side effect of this method, so calling
				// it again for the same row replaces the earlier identifier.
				item.Value.LeftBoundary.Value.FixedValueText.NodeId = idFixedValueText;
			}
			return rtn;
		}

		/// <summary>
		/// Builds the fixed-value date-time box for row rowIdxIntervals, following the same pattern
		/// as the text box, but visible only when the scale input type is DateTime; no MaxLength is
		/// set here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeFixedValueDateTimeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox rtn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.dtmbFixedValueDateTimeGen@")
			{
				Controller = this ,
				Id = string.Format("dtmbFixedValueDateTimeGen_{0}", rowIdxIntervals) ,
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
					item.Value.LeftBoundary.Value.DefinitionType.HasValue
					&& item.Value.LeftBoundary.Value.DefinitionType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.FixedValue
					&& Model.ScaleInEdition.Value.InputType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.DateTime) ,
				Name = string.Format("dtmbFixedValueDateTimeGen_{0}", rowIdxIntervals) ,
				ValueNode = () => item.Value.LeftBoundary.Value.FixedValueDateTime ,
				ParentElement = parent, 
				HelpText = helpText,
				Title = helpText,
				Value = item.Value.LeftBoundary.Value.FixedValueDateTime, 
				Width = new Unit("100px", System.Globalization.CultureInfo.InvariantCulture),
			};
			// This runs after construction because ValidateWorkingHours takes the finished
			// element; its bool result is wrapped once here, so it is fixed at this point rather
			// than re-read later.
			rtn.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(rtn, "item_LeftBoundary_FixedValueDateTime"));
			// Same guard as for the text box: the date-time node must exist, be non-null and be
			// enabled before it is tagged.
			if (item.HasValue && item.Value.LeftBoundary.HasValue && (item.Value.LeftBoundary.Value.FixedValueDateTime != null) && item.Value.LeftBoundary.Value.FixedValueDateTime.IsEnabled)
			{
				MVCViewElementNodeIdentifier idFixedValueDateTime = new MVCViewElementNodeIdentifier(item.Value.LeftBoundary.Value.FixedValueDateTime);
				// Unlike the text box, the identifier name inserts "_txt_": for row 3 the element
				// Name is "dtmbFixedValueDateTimeGen_3" while the node's identifier name is
				// "dtmbFixedValueDateTimeGen_txt_3", so changing either format without the other
				// breaks their link.
				idFixedValueDateTime.Name = string.Format("dtmbFixedValueDateTimeGen_txt_{0}", rowIdxIntervals);
				item.Value.LeftBoundary.Value.FixedValueDateTime.NodeId = idFixedValueDateTime;
			}
			// The caller receives the element; the node tagging above has already happened whether
			// or not it is visible.
			return rtn;
		}
	}
}
