using System;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Actions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// NegotiationRequestEditController Generated Controller Partial
    /// </summary>

    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
		

        /// <summary>
        /// This method returns a new instance of a generated NegotiationRequestEdit.item_ExpectedRoundStartDate[*] element that is used in the item_ExpectedRoundStartDate grid column.
        /// </summary>
        /// <param name="item">The currently rendered grid item.</param>
        /// <param name="rowIdxRoundsGrid">The index of the currently rendered grid item.</param>
        /// <param name="expectedRoundStartDateColColumn">Holder object for the value of the grid column.</param>
        /// <returns>A new instance of a MvcViewDateTimeBox element.</returns>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundStartDateSpanGenElement(MVCViewElement expectedRoundStartDateColColumn, RoundModelValueNode item, int rowIdxRoundsGrid)
        {
            // Help text and title are left empty for grid cells; one wrapper instance is shared by
            // both properties.
            StringValueWrapper emptyStringWrapper = new StringValueWrapper(DefaultReferenceData.EMPTY_TEXT);
						
            MVCViewDateTimeBox newInstance = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRequestEdit.dtmbExpectedRoundStartDateSpanGen@");

            newInstance.Controller = this;
			// Id and Name carry the row index so each grid row renders a distinct element;
			// reordering rows changes these names.
			newInstance.Id = String.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid);
			newInstance.Name = String.Format("dtmbExpectedRoundStartDateSpanGen_{0}", rowIdxRoundsGrid);
			// ValueNode is a lambda, so it reads the row's current start date node whenever it is
			// called, while Value below is captured once at build time.
			newInstance.ValueNode = () => item.Value.ExpectedRoundStartDate;
			newInstance.ParentElement = expectedRoundStartDateColColumn;
			newInstance.HelpText = emptyStringWrapper;
			newInstance.Title = emptyStringWrapper;
			newInstance.Value = item.Value.ExpectedRoundStartDate;
			// Every round's dates are shown in the negotiation request's time zone, not a
			// per-round one, so CurrentNegotiationRequest must hold a value before the grid is
			// built.
			newInstance.TimeZoneCode = this.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
			// The working-hours flag is worked out after TimeZoneCode is set, with the model field
			// name as the key; moving it above the time zone line passes a box that has no zone
			// yet.
			newInstance.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(newInstance, "item_ExpectedRoundStartDate"));
			
			// The node identifier is attached only when the row has a value and the start date
			// node exists and is enabled, so disabled or missing cells never get a per-row name
			// bound to the model node.
			if(item.HasValue && item.Value.ExpectedRoundStartDate != null && item.Value.ExpectedRoundStartDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundStartDate);
				// The "_txt_" name differs from the box Id
				// ("dtmbExpectedRoundStartDateSpanGen_{row}") and keeps the row index, so row 2
				// maps to "dtmbExpectedRoundStartDateSpanGen_txt_2" and rows cannot collide.
				elementIdentifier.Name = String.Format("dtmbExpectedRoundStartDateSpanGen_txt_{0}", rowIdxRoundsGrid);
				item.Value.ExpectedRoundStartDate.NodeId = elementIdentifier;
			}
			
            return newInstance;
        }

        /// <summary>
        /// This method returns a new instance of a generated NegotiationRequestEdit.item_ExpectedRoundEndDate[*] element that is used in the item_ExpectedRoundEndDate grid column.
        /// </summary>
        /// <param name="item">The currently rendered grid item.</param>
        /// <param name="rowIdxRoundsGrid">The index of the currently rendered grid item.</param>
        /// <param name="expectedRoundEndDateColColumn">Holder object for the value of the grid column.</param>
        /// <returns>A new instance of a MvcViewDateTimeBox element.</returns>
        public virtual MVCViewDateTimeBox InitializeExpectedRoundEndDateSpanGenElement(MVCViewElement expectedRoundEndDateColColumn, RoundModelValueNode item, int rowIdxRoundsGrid)
        {
            StringValueWrapper emptyStringWrapper = new StringValueWrapper(DefaultReferenceData.EMPTY_TEXT);
						
            MVCViewDateTimeBox newInstance = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRequestEdit.dtmbExpectedRoundEndDateSpanGen@");

            newInstance.Controller = this;
			newInstance.Id = String.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid);
			newInstance.Name = String.Format("dtmbExpectedRoundEndDateSpanGen_{0}", rowIdxRoundsGrid);
			newInstance.ValueNode = () => item.Value.ExpectedRoundEndDate;
			newInstance.ParentElement = expectedRoundEndDateColColumn;
			newInstance.HelpText = emptyStringWrapper;
			newInstance.Title = emptyStringWrapper;
			newInstance.Value = item.Value.ExpectedRoundEndDate;
			newInstance.TimeZoneCode = this.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
			// End dates use their own field key, so working-hours checks can differ between start
			// and end columns.
			newInstance.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(newInstance, "item_ExpectedRoundEndDate"));
			
			// Same guard as the start date: only an enabled, present end date node is given a
			// row-specific identifier.
			if(item.HasValue && item.Value.ExpectedRoundEndDate != null && item.Value.ExpectedRoundEndDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedRoundEndDate);
				elementIdentifier.Name = String.Format("dtmbExpectedRoundEndDateSpanGen_txt_{0}", rowIdxRoundsGrid);
				item.Value.ExpectedRoundEndDate.NodeId = elementIdentifier;
			}
			
            return newInstance;
        }

        /// <summary>
        /// This method returns a new instance of a generated NegotiationRequestEdit.RoundExtensionTime[*] element that is used in the RoundExtensionTime grid column.
        /// </summary>
        /// <param name="item">The currently rendered grid item.</param>
        /// <param name="rowIdxRoundsGrid">The index of the currently rendered grid item.</param>
        /// <param name="roundExtensionTimeColColumn">Holder object for the value of the grid column.</param>
        /// <returns>A new instance of a MVCViewNumericBox element.</returns>
        public virtual MvcViewNumericBox InitializeRoundExtensionTimeSpanGenElement(MVCViewElement roundExtensionTimeColColumn, RoundModelValueNode item, int rowIdxRoundsGrid)
        {
            StringValueWrapper emptyStringWrapper = new StringValueWrapper(DefaultReferenceData.EMPTY_TEXT);
						
            MvcViewNumericBox newInstance = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRequestEdit.nbxRoundExtensionTimeSpanGen@");

            newInstance.Controller = this;
			newInstance.Id = String.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
			newInstance.Name = String.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
			newInstance.ValueNode = () => item.Value.RoundExtensionTime;
			newInstance.ParentElement = roundExtensionTimeColColumn;
			newInstance.HelpText = emptyStringWrapper;
			newInstance.Title = emptyStringWrapper;
			// The integer mask keeps the extension time to whole numbers.
			newInstance.MaskType = NumberDataMask.Integer;
			newInstance.Value = item.Value.RoundExtensionTime;
			// The bounds come from the row's own RoundExtensionTime node when it carries one;
			// otherwise the box falls back to 0 as the minimum.
			if(item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MinValue != null && item.Value.RoundExtensionTime.MinValue.HasValue)
			{
				newInstance.MinValue = item.Value.RoundExtensionTime.MinValue;
			}
			else
			{
			    newInstance.MinValue = new LongValueWrapper (0);
			}
			
			// With no maximum on the node, the box caps input at 999, so any wider range has to be
			// set on the node itself.
			if(item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.MaxValue != null && item.Value.RoundExtensionTime.MaxValue.HasValue)
			{
				newInstance.MaxValue = item.Value.RoundExtensionTime.MaxValue;
			}
			else
			{
			    newInstance.MaxValue = new LongValueWrapper (999);
			}
			
			// Negative entry is refused here as well as by the minimum, so even a node-supplied
			// negative MinValue does not open negative input.
			newInstance.AllowNegativeValues = new BooleanValueWrapper(false);
			// Only an enabled extension-time node gets a node identifier. Unlike the date fields,
			// its name has no "_txt_" part and equals the box's own Id, so both share one name per
			// row.
			if(item.HasValue && item.Value.RoundExtensionTime != null && item.Value.RoundExtensionTime.IsEnabled)
			{
				MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(item.Value.RoundExtensionTime);
				elementIdentifier.Name = String.Format("nbxRoundExtensionTimeSpanGen_{0}", rowIdxRoundsGrid);
				item.Value.RoundExtensionTime.NodeId = elementIdentifier;
			}
			
            return newInstance;
        }	
    }
}
