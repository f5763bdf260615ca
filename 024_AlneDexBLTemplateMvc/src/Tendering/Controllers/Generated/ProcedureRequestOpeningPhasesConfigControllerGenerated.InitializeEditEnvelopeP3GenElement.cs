/*
 * Builds the view elements for one row of the phases list on the procedure request opening-phases
 * page: an Edit link, a View link, a separator span wrapped in its own table cell, and a table
 * cell holding the element from InitializeRemovePhaseP3GenElement. Every method takes the parent
 * element, the phase row item and the row index, links the new element back to its parent and
 * appends the row index to its Id so that ids stay unique across rows. The Edit and View links
 * show or hide on the same Model.Phases.IsEnabled flag, in opposite ways. Both open a modal page
 * of the Support area's AddPhaseToRequest controller for the row's phase.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Configuration;
    using global::System.Web;
    using global::System.Web.Mvc;
	using global::System.Linq;
	using global::Fenlalio.CommonLibrary.Common;
	using global::Fenlalio.CommonLibrary.EntitiesBase;
	using global::Fenlalio.CommonLibrary.Helpers;
	using global::Fenlalio.CommonLibrary.MvcBase;
	using global::Fenlalio.CommonLibrary.MvcLib;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Enums;
	using global::Fenlalio.CommonLibrary.MvcLib.Models;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::AlneDex.Mvc.Marketplace;
	using global::AlneDex.Mvc.Marketplace.Tendering;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;

	#region AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureRequestOpeningPhasesConfigControllerGenerated

    /// <summary>
	/// Controller: 'ProcedureRequestOpeningPhasesConfigControllerGenerated'.
	/// Area: 'Tendering'.
	/// Controller for procedure request pages
    /// </summary>
    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
	{
        #region Element Initialization: 'lnkEditEnvelopeP3Gen'

        /// <summary>
        /// Initializes element: 'BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.lnkEditEnvelopeP3Gen@'.
        /// </summary>
        public virtual MVCViewLink InitializeEditEnvelopeP3GenElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
			#region Init
			// Help text, title and label all hold the same fixed text, so the tooltip and the
			// visible caption read the same.
			var helpText = new StringValueWrapper("Edit");
			var title = new StringValueWrapper("Edit");
			var labelText = new StringValueWrapper("Edit");

			#endregion

			#region InitElement

			// Initialize element.
			var result = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.lnkEditEnvelopeP3Gen@");
			result.Controller = this;
			// The row index makes the id unique per row: for rowIdxPhases = 2 the id is
			// "lnkEditEnvelopeP3Gen_2". The element name passed to the constructor stays the same
			// for every row.
			result.Id = $"lnkEditEnvelopeP3Gen_{rowIdxPhases}";
			result.CssClass = "TextDecoration8";
			// @visibility
			result.IsVisible = new DelegateValueWrapper<bool?>(() => Model.Phases.IsEnabled);

			// The parent link lets the element be placed under the row's container. The table-cell
			// methods below pass the cell itself here.
			result.ParentElement = parent;
			// @tooltip
			result.HelpText = helpText;
			result.Title = title;

			result.Text = labelText;

			// A constant false, so the link never opens a new browser window; the click trigger
			// shows a modal instead.
			result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			#endregion

			#region Trigger definitions

			// Create triggers.
			MVCViewElementTriggerCollection triggers = result.OnClick;

            #region MVCViewElementOpenNewModalSupportViewTrigger

            {
                // Clicking Edit opens a 600 by 400 modal on the Support area's AddPhaseToRequest
                // controller with the Update action. EscClose is false, while ModalClose and
                // ShowTitle are true.
                var trigger = new MVCViewElementOpenNewModalSupportViewTrigger();
				trigger.ModalDialogId = "AddPhaseToRequest";
				trigger.DialogHeight = 400;
				trigger.DialogWidth = 600;
				trigger.ScrollBar = false;
				trigger.EscClose = false;
				trigger.ModalClose = true;
				trigger.ShowTitle = true;
				trigger.IframeScrollBar = true;
				trigger.AreaName = "Support";
				trigger.ControllerName = "AddPhaseToRequest";
				trigger.ActionName = "Update";
				// The phase id and its index come from item.Value when the element is built, so a
				// null item or item.Value throws here rather than on click.
				trigger.Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument { Name = "phaseId", Value = item.Value.Id },
					new MVCViewArgument { Name = "phaseIndex", Value = item.Value.Index }
				});
				// The trigger is added to the link's OnClick collection, so it runs when the link
				// is clicked.
				triggers.Add(trigger);
            }

            #endregion // MVCViewElementOpenNewModalSupportViewTrigger

			#endregion

            #region OpenTab

			// The sentence-values attribute is written only when the link text is a format
			// wrapper. Any other text wrapper skips the block and leaves Attributes untouched.
			var isOpenTab = result.Text is StringFormatValueWrapper;
			if (isOpenTab)
			{
				var sentenceValues = new List<object>();
				var formatText = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatText.Values)
				{
					// Each format value becomes a pair with an empty Key. A value whose HasValue
					// is false becomes an empty string, so with values "A" and one unset the list
					// is [{Key:"",Value:"A"},{Key:"",Value:""}].
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized through JsonHelper.SerializeToHtmlAttribute so that it
				// can be stored in the data-sentencevalues HTML attribute.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

            #endregion OpenTab

            // Return element.
            return result;
        }

        #endregion // lnkEditEnvelopeP3Gen

		#region Element Initialization: 'lnkViewEnvelopeP3Gen'

        /// <summary>
        /// Initializes element: 'BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.lnkViewEnvelopeP3Gen@'.
        /// </summary>
        public virtual MVCViewLink InitializeViewEnvelopeP3GenElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
			#region Init
			// Mirrors the Edit link but with the fixed text "View", which is again used for help
			// text, title and label.
			var helpText = new StringValueWrapper("View");
			var title = new StringValueWrapper("View");
			var labelText = new StringValueWrapper("View");

			#endregion

			#region InitElement

			// Initialize element.
			var result = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.lnkViewEnvelopeP3Gen@");
			result.Controller = this;
			// The id gets the same row suffix as the Edit link but a different prefix, so both
			// links can exist in one row without clashing.
			result.Id = $"lnkViewEnvelopeP3Gen_{rowIdxPhases}";
			result.CssClass = "TextDecoration8";
			// @visibility
			result.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.Phases.IsEnabled);

			result.ParentElement = parent;
			// @tooltip
			result.HelpText = helpText;
			result.Title = title;

			result.Text = labelText;

			result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			#endregion

			#region Trigger definitions

			// Create triggers.
			MVCViewElementTriggerCollection triggers = result.OnClick;

            #region MVCViewElementOpenNewModalSupportViewTrigger

            {
                var trigger = new MVCViewElementOpenNewModalSupportViewTrigger();
				// Unlike the Edit link, this modal id is "AddPhaseToRequestModal". The target
				// action is View, while the controller, area and size are the same as for Edit.
				trigger.ModalDialogId = "AddPhaseToRequestModal";
				trigger.DialogHeight = 400;
				trigger.DialogWidth = 600;
				trigger.ScrollBar = false;
				trigger.EscClose = false;
				trigger.ModalClose = true;
				trigger.ShowTitle = true;
				trigger.IframeScrollBar = true;
				trigger.AreaName = "Support";
				trigger.ControllerName = "AddPhaseToRequest";
				trigger.ActionName = "View";
				// Passes the same phaseId and phaseIndex arguments as the Edit link, taken from
				// item.Value.
				trigger.Arguments = new MVCViewArgumentCollection(new[]
				{
					new MVCViewArgument { Name = "phaseId", Value = item.Value.Id },
					new MVCViewArgument { Name = "phaseIndex", Value = item.Value.Index }
				});
				triggers.Add(trigger);
            }

            #endregion // MVCViewElementOpenNewModalSupportViewTrigger

			#endregion

            #region OpenTab

			// Same sentence-values step as in the Edit link. It runs only when Text is a format
			// wrapper.
			var isOpenTab = result.Text is StringFormatValueWrapper;
			if (isOpenTab)
			{
				var sentenceValues = new List<object>();
				var formatText = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatText.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

            #endregion OpenTab

            // Return element.
            return result;
        }

        #endregion // lnkViewEnvelopeP3Gen

		#region Element Initialization: 'tdSeparator2'

        /// <summary>
        /// Initializes element: 'BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.tblPhaseTitleTable_0_trRow1_tdSeparator2_spnSeparator2@'.
        /// </summary>
        public virtual MVCViewSpan InitializePhaseTitleTableRow1Separator2Separator2Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
			#region Init
			// The fixed "|" text sets the two links apart visually in the title row.
			var labelText = new StringValueWrapper("|");

			#endregion

			#region InitElement

			// Initialize element.
			var result = new MVCViewSpan(null);
			result.Controller = this;
			// The Id builds in the row index where the element name in the summary has a literal
			// 0. With rowIdxPhases = 1 it is
			// "tblPhaseTitleTable_1_trRow1_tdSeparator2_spnSeparator2".
			result.Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdSeparator2_spnSeparator2";

			result.ParentElement = parent;

			result.Text = labelText;

			#endregion

            #region OpenTab

			// This check follows the same pattern as the links, though the span has only the fixed
			// "|" text.
			var isOpenTab = result.Text is StringFormatValueWrapper;
			if (isOpenTab)
			{
				var sentenceValues = new List<object>();
				var formatText = result.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in formatText.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

            #endregion OpenTab

            // Return element.
            return result;
        }

        #endregion // tdSeparator2

		#region Element Initialization: 'tblPhaseTitleTable_0_trRow1_tdSeparator2'

        /// <summary>
        /// Initializes element: 'BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.tblPhaseTitleTable_0_trRow1_tdSeparator2'.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Separator2Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
			#region InitElement

			// Initialize element.
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			// The cell's id is the span's id without the "_spnSeparator2" suffix, which ties the
			// two together within a row.
			result.Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdSeparator2";

			result.ParentElement = parent;

			#endregion

			#region ChildElements

				// The collection is created fresh before adding, so each call returns a cell with
				// exactly one child.
				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child span receives this cell as its parent, along with the same item and
				// row index, so parent links and ids line up with the cell.
				result.ChildElements.Add(InitializePhaseTitleTableRow1Separator2Separator2Element(result, item,rowIdxPhases));

			#endregion

            // Return element.
            return result;
        }

        #endregion // tblPhaseTitleTable_0_trRow1_tdSeparator2

		#region Element Initialization: 'tblPhaseTitleTable_0_trRow1_tdCell4'

        /// <summary>
        /// Initializes element: 'BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.tblPhaseTitleTable_0_trRow1_tdCell4'.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell4Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
			#region InitElement

			// Initialize element.
			var result = new MVCViewTableCell(null);
			result.Controller = this;
			// The cell id follows the same "tblPhaseTitleTable_{row}_trRow1_" scheme as the
			// separator cell, ending in "tdCell4".
			result.Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell4";

			result.ParentElement = parent;

			#endregion

			#region ChildElements

				result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's only child comes from InitializeRemovePhaseP3GenElement, which gets
				// this cell as parent and the same row item and index.
				result.ChildElements.Add(InitializeRemovePhaseP3GenElement(result, item,rowIdxPhases));

			#endregion

            // Return element.
            return result;
        }

        #endregion // tblPhaseTitleTable_0_trRow1_tdCell4		
	
	}

	#endregion AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureRequestOpeningPhasesConfigControllerGenerated
}
