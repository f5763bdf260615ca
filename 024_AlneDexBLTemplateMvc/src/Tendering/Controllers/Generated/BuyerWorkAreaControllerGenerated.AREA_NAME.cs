/*
 * Builds the view-element subtree for the amendments list of the buyer work area: a full-width
 * table that holds a repeater, whose rows each hold a table row of two cells, the first of which
 * carries an edit link among other elements. Each Initialize method creates one element, links it
 * to the parent it is handed, and calls the methods for its own children, so calling
 * InitializeAmendmentsListElement yields the whole subtree. Element Ids are built by extending the
 * parent's Id with a suffix and the row indexes, which keeps Ids unique across widget rows and
 * amendment rows. The repeater and its rows read the shared Model.AmendmentsList, and the edit
 * link redirects to the ProcedureEdit Amendment action for its amendment.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Archive.Client;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Models;


using System.Web;


using Fenlalio.CommonLibrary.MvcLib;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MVCBase;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using Marketplace = AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto generated controller for BuyerWorkArea
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<Models.BuyerWorkAreaModel>
    {
		/// <summary>
		/// Used as the area of the edit link's redirect trigger; it holds the same literal that
		/// AreaName returns, so changing one without the other sends redirects to a different area
		/// than the one the controller reports.
		/// </summary>
		private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Controller's area name
        /// </summary>
		public override String AreaName
        {
            get 
            {
                return "Tendering";
            }
        }

        /// <summary>
        /// Controller's name
        /// </summary>
		public override String ControllerName
        {
            get 
            {
                return "BuyerWorkArea";
            }
        }

		/// <summary>
        /// Initializes an instance of MVCViewElement named tblAmendmentsList
		/// Parent element of the rptAmenmentsList.
        /// </summary>
        /// <param name="parent">Parent element</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeAmendmentsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
           // The Id carries rowIdxWidgets so each widget row gets its own table, e.g.
           // rowIdxWidgets 2 gives "tblAmendmentsList_2", and every descendant Id starts with that
           // prefix.
           MVCViewTable result = new MVCViewTable
            {
                 Controller = this
                ,Id = $"tblAmendmentsList_{rowIdxWidgets}"
               ,CssClass = @"FullWidth"
			   ,ParentElement = parent
			};
			// The child collection must exist before Add is called; the table gets exactly one
			// child, the amendments repeater.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElement(result, item, rowIdxWidgets));
			return result;
        }

		/// <summary>
        /// Initializes an instance of MVCViewElement named rptAmendmentsList
		/// Holder of Amendments List.
        /// </summary>
        /// <param name="parent">Parent element</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeAmendmentsListAmendmentsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
           // ValueNode is a lambda, so Model.AmendmentsList is read when the repeater evaluates
           // it, not when the repeater is built.
           MVCViewRepeater result = new MVCViewRepeater
           { 
				Controller = this
				,Id = $"tblAmendmentsList_{rowIdxWidgets}_rptAmendmentsList"
				,ValueNode = () => Model.AmendmentsList
                ,ParentElement = parent
            };
			// The creator is called with a row index and a value node for each list entry, and
			// builds one repeater element holding one item that holds one table row; the outer
			// item and rowIdxWidgets are passed down so row Ids stay unique per widget.
			result.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModel>(Model.AmendmentsList, (rowIdxAmendmentsList, amendmentsListItem) =>
			{
				var rptElement = new MVCViewRepeaterElement(result, rowIdxAmendmentsList, null) { Controller = this };
				var rptItem = new MVCViewRepeaterElementItem(rptElement, null) { ParentElement = rptElement };
				rptElement.Items.Add(rptItem);
				rptItem.Elements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Element(rptItem, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
				return rptElement;
			});
			
			// The node identifier is attached only when the list exists and is enabled; for a null
			// or disabled list, NodeId is left untouched.
			if (!ReferenceEquals(Model.AmendmentsList, null) && Model.AmendmentsList.IsEnabled)
			{
				MVCViewElementNodeIdentifier mvcViewElementNodeIdentifierAmendmentsList = new MVCViewElementNodeIdentifier(Model.AmendmentsList);
				// The name equals the repeater's Id, which ties the model node to the rendered
				// repeater; changing the repeater Id without changing this name breaks that link.
				mvcViewElementNodeIdentifierAmendmentsList.Name = $"tblAmendmentsList_{rowIdxWidgets}_rptAmendmentsList";
				Model.AmendmentsList.NodeId = mvcViewElementNodeIdentifierAmendmentsList;
			}
            return result;
        }

		/// <summary>
        /// Initializes an instance of MVCViewElement named trRow
        /// </summary>
        /// <param name="parent">Parent element</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeAmendmentsListAmendmentsListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
           // Both row indexes appear in the Id, e.g. rowIdxWidgets 0 and rowIdxAmendmentsList 3
           // give "tblAmendmentsList_0_rptAmendmentsList_rpteElements_trRow1_3".
           MVCViewTableRow result = new MVCViewTableRow
            {
                 Controller = this
                ,Id = $"tblAmendmentsList_{rowIdxWidgets}_rptAmendmentsList_rpteElements_trRow1_{rowIdxAmendmentsList}"
			   ,ParentElement = parent
			};
			// The cells are added in order, so Cell1 comes before Cell2 in the row's collection.
			result.Cells = new MVCViewTableCellCollection();
			result.Cells.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1Element(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.Cells.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell2Element(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			return result;
        }

		/// <summary>
        /// Initializes an instance of MVCViewElement named tdCell
        /// </summary>
        /// <param name="parent">Parent element</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeAmendmentsListAmendmentsListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
           MVCViewTableCell result = new MVCViewTableCell
           { 
				Controller = this
				,Id = $"tblAmendmentsList_{rowIdxWidgets}_rptAmendmentsList_rpteElements_trRow1_{rowIdxAmendmentsList}_tdCell1"
                ,ParentElement = parent
            };
			// Seven children are added in a fixed sequence: edit link, view link, a break, the
			// reason label and message, another break, then the date element; each receives the
			// same row context so its Id and data come from the same amendment.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1ViewLinkElement(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1br0Element(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeReasonMessageLabelElement(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1ReasonMessageElement(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeAmendmentsListAmendmentsListElementsRow1Cell1br1Element(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			result.ChildElements.Add(InitializeDateInterestedBox1GenElement(result, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets));
			return result;
        }

		/// <summary>
        /// Initializes an instance of MVCViewElement named lnkEditLink
		/// Simple edit link element.
        /// </summary>
        /// <param name="parent">Parent element</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
           // The link's Id extends the cell Id, so it is unique per widget row and amendment row.
           var result = new MVCViewLink
           { 
				Controller = this
				,Id = $"tblAmendmentsList_{rowIdxWidgets}_rptAmendmentsList_rpteElements_trRow1_{rowIdxAmendmentsList}_tdCell1_lnkEditLink"
               ,CssClass = @"VortalBlueButton"
                ,IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// The visibility delegate is evaluated whenever it is read, so the link shows
					// only while the amendment's base state equals Draft at that moment; Equals
					// also handles a boxed state value.
					return Equals(amendmentsListItem.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.Draft);
				})
                ,ParentElement = parent
               ,Text = amendmentsListItem.Value.UniqueIdentifier
                ,OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    // Always false, so the edit page opens in the current window.
                    return false;
                })
            };
			// Runs only when the assigned text ended up as a StringFormatValueWrapper; for any
			// other text wrapper no sentence-values attribute is written.
			if (result.Text is StringFormatValueWrapper)
			{
				var jsonAttributes = new List<object>();
				foreach(var kvp in (result.Text as StringFormatValueWrapper).Values)
				{
					// Each format value becomes an entry with an empty Item1 and the value as
					// Item2, with an empty string where the value is absent, so the list keeps one
					// entry per format value.
					jsonAttributes.Add(new { Item1 = string.Empty, Item2 = kvp.HasValue ? kvp.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonAttributes);
			}
			// Clicking redirects to the Amendment action of ProcedureEdit in the Tendering area,
			// passing the amendment's unique identifier as docUniqueIdentifier.
			result.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this
				,AreaName = AREA_NAME
				,ControllerName = "ProcedureEdit"
				,ActionName = "Amendment"
				,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{Name = "docUniqueIdentifier", Value = amendmentsListItem.Value.UniqueIdentifier } })
			});
			// The key "ProcedureEdit.Amendment" names the same controller and action as the click
			// trigger above; keep the two in step if the target changes.
			GetServiceActionConfiguration(new string[] {"ProcedureEdit.Amendment"}, result);
            return result;
        }
    }
}
