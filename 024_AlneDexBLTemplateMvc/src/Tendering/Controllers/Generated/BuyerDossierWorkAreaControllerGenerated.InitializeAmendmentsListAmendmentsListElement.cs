/*
 * Builds the part of the buyer dossier work-area view that lists request amendments inside one
 * widget row. A repeater bound to the model's amendments list gets a per-row creator, and each
 * amendment row becomes a table row of two cells. The first cell holds an edit link, a view link
 * and a line break. Each method creates one element, sets its controller, parent and an Id made
 * from the widget row index and the amendment row index, then calls the initializers for its
 * children and adds their results in order. Every method is virtual, so a subclass can override
 * any one element without rebuilding the rest of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
	using System.Net.Http;
	using System.Net.Http.Headers;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Popups;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Community;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Files;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Translation;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Administration;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Requests;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Users;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Organization;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts.Files;
    using AlneDex.Services.Community.Contracts.Exceptions;
    using AlneDex.Services.Community.Contracts.Helpers;
    
    
    ///<summary>
    ///	Represents the Controller for the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel"/> ViewModel and the <see cref="BuyerDossierWorkAreaView"/>
    ///</summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'AmendmentsListamendmentsListRepeater' parent.</param>
        /// <returns>The final 'AmendmentsListamendmentsListRepeater' element.</returns>
		public virtual MVCViewRepeater InitializeAmendmentsListAmendmentsListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// The Id embeds only the widget row index, so each widget row gets its own repeater,
			// for example "tblAmendmentsList_2_rptAmendmentsList" for rowIdxWidgets 2. ValueNode
			// is a delegate, so the list node is read from the model when the repeater asks for it
			// rather than captured now.
			var amendmentsListamendmentsListRepeater = new MVCViewRepeater()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList", rowIdxWidgets)),
                 ValueNode =  new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.AmendmentsList),
                 ParentElement = parent,
            };
			// The creator is called once per amendment with that amendment's row index and value
			// node. It closes over the repeater, the widget item and rowIdxWidgets, so every row
			// it builds points back to this repeater and carries both indices down to its
			// children.
			var elementCreatorAmendmentsList = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode>((rowIdxAmendmentsList, amendmentsListItem) => {
                // The row is tied to the repeater and its own index here. Child Ids use that same
                // index, so the row and its elements stay numbered alike.
                var row = new MVCViewRepeaterElement(amendmentsListamendmentsListRepeater, rowIdxAmendmentsList)
                {
                    Controller = this,	
                };
                // Each repeater row holds a single item, and the generated table row goes inside
                // that item rather than directly under the row.
                var rowItem = new MVCViewRepeaterElementItem(row)
                {
					ParentElement = row,
                };
                // The item is added to the row before it is filled. The Row1 element that follows
                // takes rowItem as its parent.
                row.Items.Add(rowItem);
				// The amendment node, its row index, the widget item and the widget index are all
				// passed down so the whole subtree can build its Ids and bind to this amendment.
				var rowAmendmentsListamendmentsListRepeaterElementsRow1 = InitializeAmendmentsListAmendmentsListElementsRow1Element(rowItem, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
           		rowItem.Elements.Add(rowAmendmentsListamendmentsListRepeaterElementsRow1);
                return row;
            });
            // Pairs the list node with the per-row creator. The repeater then turns each value
            // node in Model.AmendmentsList into one row through the lambda above.
            amendmentsListamendmentsListRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModel>(this.Model.AmendmentsList, elementCreatorAmendmentsList);
			// The node identifier is attached only when the list node exists and is enabled. A
			// null or disabled list leaves NodeId as it was.
			if(!Object.ReferenceEquals(this.Model.AmendmentsList, null) && this.Model.AmendmentsList.IsEnabled)
			{
				var amendmentsListamendmentsListRepeaterNodeId = new MVCViewElementNodeIdentifier(this.Model.AmendmentsList);
				// The node name is the same string as the repeater Id, which keeps the model node
				// and the rendered repeater under one identifier for each widget row.
				amendmentsListamendmentsListRepeaterNodeId.Name = string.Format("tblAmendmentsList_{0}_rptAmendmentsList", rowIdxWidgets);
				this.Model.AmendmentsList.NodeId = amendmentsListamendmentsListRepeaterNodeId;
			}
			// Returned without being added to parent. The caller decides where the repeater goes.
			return amendmentsListamendmentsListRepeater;
		}
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'Row1' parent.</param>
        /// <returns>The final 'Row1' element.</returns>
		public virtual MVCViewTableRow InitializeAmendmentsListAmendmentsListElementsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, System.Int32 rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// With rowIdxWidgets 2 and rowIdxAmendmentsList 0 the Id is
			// "tblAmendmentsList_2_rptAmendmentsList_rpteElements_trRow1_0", unique for each
			// amendment in each widget row.
			var amendmentsListamendmentsListrpteElementstrRow1 = new MVCViewTableRow()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxAmendmentsList)),
                 ParentElement = parent,
            };
			// The cell collection must exist before cells are added below. Cells render in the
			// order they are added, Cell1 first.
			amendmentsListamendmentsListrpteElementstrRow1.Cells = new MVCViewTableCellCollection();
			// Each cell gets this row as its parent and the same indices, so its Id extends the
			// row Id.
			var amendmentsListamendmentsListrpteElementstrRow1Cell1 = InitializeAmendmentsListAmendmentsListElementsRow1Cell1Element(amendmentsListamendmentsListrpteElementstrRow1, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
			amendmentsListamendmentsListrpteElementstrRow1.Cells.Add(amendmentsListamendmentsListrpteElementstrRow1Cell1);
			var amendmentsListamendmentsListrpteElementstrRow1Cell2 = InitializeAmendmentsListAmendmentsListElementsRow1Cell2Element(amendmentsListamendmentsListrpteElementstrRow1, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
			amendmentsListamendmentsListrpteElementstrRow1.Cells.Add(amendmentsListamendmentsListrpteElementstrRow1Cell2);
			return amendmentsListamendmentsListrpteElementstrRow1;
		}
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'Cell1' parent.</param>
        /// <returns>The final 'Cell1' element.</returns>
		public virtual MVCViewTableCell InitializeAmendmentsListAmendmentsListElementsRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, System.Int32 rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// The cell Id is the row Id followed by "_tdCell1", for example
			// "..._trRow1_0_tdCell1".
			var amendmentsListamendmentsListrpteElementstrRow1Cell1 = new MVCViewTableCell()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxAmendmentsList)),
                 ParentElement = parent,
            };
			// Child order matters for rendering: edit link, then view link, then the line break.
			amendmentsListamendmentsListrpteElementstrRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink = InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(amendmentsListamendmentsListrpteElementstrRow1Cell1, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
			amendmentsListamendmentsListrpteElementstrRow1Cell1.ChildElements.Add(amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink);
			var amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink = InitializeAmendmentsListAmendmentsListElementsRow1Cell1ViewLinkElement(amendmentsListamendmentsListrpteElementstrRow1Cell1, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
			amendmentsListamendmentsListrpteElementstrRow1Cell1.ChildElements.Add(amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink);
			// The line break is added after both links, so it follows whichever link is visible.
			var amendmentsListamendmentsListrpteElementstrRow1Cell1br0 = InitializeAmendmentsListAmendmentsListElementsRow1Cell1br0Element(amendmentsListamendmentsListrpteElementstrRow1Cell1, amendmentsListItem, rowIdxAmendmentsList, item, rowIdxWidgets);
			amendmentsListamendmentsListrpteElementstrRow1Cell1.ChildElements.Add(amendmentsListamendmentsListrpteElementstrRow1Cell1br0);
			return amendmentsListamendmentsListrpteElementstrRow1Cell1;
		}
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'EditLink' parent.</param>
        /// <returns>The final 'EditLink' element.</returns>
		public virtual MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1EditLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, System.Int32 rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// Shown only when the amendment's base state equals Draft. The lambda reads the state
			// each time the wrapper is evaluated, not once here. If the state value is null,
			// Object.Equals returns false and this link stays hidden. With the view link's negated
			// test, exactly one of the two links is visible for any state.
			var amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink = new MVCViewLink()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_lnkEditLink", rowIdxWidgets, rowIdxAmendmentsList)),
                 CssClass = ("Bold"),
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => System.Object.Equals(amendmentsListItem.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.Draft)),
                 ParentElement = parent,
            };
			// The link text is the amendment's unique identifier, the same value sent as
			// amendmentUniqueIdentifier below.
			amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.Text = amendmentsListItem.Value.UniqueIdentifier;
			// Fixed to false, so the edit page replaces the current page instead of opening a new
			// window.
			amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => ((System.Boolean)(false)));
			#region Data-sentencevalues register
			var amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkValueList = new System.Collections.Generic.List<System.Object>();
			// The attribute is filled only when the text is a format wrapper. For any other text
			// value, no data-sentencevalues attribute is set.
			if(amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkFormatString = amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkInnerVal in amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkFormatString.Values)
				{
					// Each format value becomes an entry with an empty key. A value without
					// HasValue becomes an empty string, so the list keeps one entry per format
					// value and stays in order.
					amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkValueList.Add(new
					{
						key = string.Empty,
						val = amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkInnerVal.HasValue ? amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkInnerVal.Value : string.Empty,
					});
				}
				// The collected list is serialized into the data-sentencevalues HTML attribute of
				// the link.
				amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.Attributes["data-sentencevalues"] = amendmentsListamendmentsListrpteElementstrRow1Cell1EditLinkValueList.SerializeToHtmlAttribute();
			}
			#endregion
			#region OnClick triggers
			// A click redirects to the Amendment action of ProcedureRequestEdit in this
			// controller's area.
			amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
				Controller = this,
                AreaName = AREA_NAME,
				ControllerName = "ProcedureRequestEdit",
				ActionName = "Amendment",
				Arguments = new MVCViewArgumentCollection()
				{
			new MVCViewArgument()
			{
				// Here docUniqueIdentifier carries the parent procedure request's identifier, and
				// the amendment's own identifier goes in a separate argument.
				Name = "docUniqueIdentifier",
				Value = amendmentsListItem.Value.ProcedureRequestUniqueIdentifier
				},
			new MVCViewArgument()
			{
				Name = "amendmentUniqueIdentifier",
				Value = amendmentsListItem.Value.UniqueIdentifier
				}
				},
			});
			// The "Controller.Action" key given here must match the redirect trigger's target,
			// ProcedureRequestEdit.Amendment, and the link is passed along with it.
			GetServiceActionConfiguration(new [] {"ProcedureRequestEdit.Amendment", }, amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink);
			#endregion
			// Returned to the cell initializer, which adds it first among the cell's children.
			return amendmentsListamendmentsListrpteElementstrRow1Cell1EditLink;
		}
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'ViewLink' parent.</param>
        /// <returns>The final 'ViewLink' element.</returns>
		public virtual MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, System.Int32 rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// This is the exact negation of the edit link's Draft test. Any non-Draft state,
			// including a null state value, shows this link.
			var amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink = new MVCViewLink()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxAmendmentsList)),
                 CssClass = ("Bold"),
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => !System.Object.Equals(amendmentsListItem.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.Draft)),
                 ParentElement = parent,
            };
			// Same text as the edit link, so whichever link is visible shows the amendment's
			// identifier.
			amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.Text = amendmentsListItem.Value.UniqueIdentifier;
			amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => ((System.Boolean)(false)));
			#region Data-sentencevalues register
			var amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkValueList = new System.Collections.Generic.List<System.Object>();
			// The same rule as for the edit link applies: the attribute is set only for a
			// format-wrapper text, with one entry per value and empty strings for missing ones.
			if(amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkFormatString = amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(var amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkInnerVal in amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkFormatString.Values)
				{
					amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkValueList.Add(new
					{
						key = string.Empty,
						val = amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkInnerVal.HasValue ? amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkInnerVal.Value : string.Empty,
					});
				}
				amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.Attributes["data-sentencevalues"] = amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLinkValueList.SerializeToHtmlAttribute();
			}
			#endregion
			#region OnClick triggers
			// A click opens RequestAmendmentView.View in the modal with Id "ViewLinkModal" instead
			// of navigating away. Escape does not close it, but ModalClose is set to true. The
			// dialog shows a title and lets its iframe scroll while the outer box does not.
			amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "ViewLinkModal",
                ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = AREA_NAME,
				ControllerName = "RequestAmendmentView",
				ActionName = "View",
				Arguments = new MVCViewArgumentCollection()
				{
			new MVCViewArgument()
			{
				// Here docUniqueIdentifier carries the amendment's own identifier, unlike the edit
				// link, where the same argument name carries the procedure request's identifier.
				Name = "docUniqueIdentifier",
				Value = amendmentsListItem.Value.UniqueIdentifier
				}
				},
			});
			// The key "RequestAmendmentView.View" matches the modal trigger's controller and
			// action.
			GetServiceActionConfiguration(new [] {"RequestAmendmentView.View", }, amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink);
			#endregion
			return amendmentsListamendmentsListrpteElementstrRow1Cell1ViewLink;
		}
		
		/// <summary>
        /// Populates a given parent with additional generated elements.
        /// </summary>
        /// <param name="parent">The 'br0' parent.</param>
        /// <returns>The final 'br0' element.</returns>
		public virtual MVCViewBreakline InitializeAmendmentsListAmendmentsListElementsRow1Cell1br0Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNode amendmentsListItem, System.Int32 rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, System.Int32 rowIdxWidgets)
		{
			// The break has no content or children. Its Id ends in "_brkbr0" under the cell Id,
			// for example "..._trRow1_0_tdCell1_brkbr0".
			var amendmentsListamendmentsListrpteElementstrRow1Cell1br0 = new MVCViewBreakline()
            {
                 Controller = this,
                 Id = (System.String.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxAmendmentsList)),
                 ParentElement = parent,
            };
			return amendmentsListamendmentsListrpteElementstrRow1Cell1br0;
		}
    }
}
