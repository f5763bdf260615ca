/*
 * Builds the view elements for one message inside a message repeater that is itself nested inside
 * a widget repeater on the opportunity dossier work area. These elements are a link shown for
 * messages without a subject, a table row whose cell holds a read-only message date box, and a
 * thin separator row. Each Initialize method receives the parent element, the message node, its
 * row index, the widget node and the widget row index, and passes the same arguments down when it
 * builds its children. Every element id embeds both row indexes, so each repeated instance stays
 * unique. Each builder that reads message data casts messageRepeaterItem.Value to
 * GetMessagesByMessageBoxAddressQueryResultSetModelGenerated, so the node must hold that model
 * type.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Generated;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Translations;
    using Fenlalio.CommonLibrary.Services.Contracts.Users;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Queries;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.Generated;
    
    /// <summary>
    /// Generated part of the MVC controller class.
    /// </summary>
    #region Class OpportunityDossierWorkAreaController
    /// <summary>
    /// Declaration of viewModel controller class.
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Constant definition of area name this type of controller relates to
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returns the same constant that the redirect triggers below use as their area, so their
        /// targets resolve within this controller's area.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Fixed controller name used for routing, independent of the class name.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "OpportunityDossierWorkArea";
            }
        }
        


        /// <summary>
        /// Builds the fallback detail link for a message row, styled as a blue button, whose click
        /// target depends on the message state.
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkNoSubjectP3GenElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three always show
            // the same text.
            StringValueWrapper helpText = new StringValueWrapper("No subject");
            MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnkDetailLinkNoSubjectP3Gen@@")
            {
                Controller = this,
                Id = string.Format("lnkDetailLinkNoSubjectP3Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater),
                CssClass = "FenlalioBlueButton",
                IsVisible = new DelegateValueWrapper<Boolean?>(() => {
                    // The delegate is evaluated when visibility is queried rather than at build
                    // time, so the link appears only while the message's Subject holds no value.
                    return !((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).Subject.HasValue;
                }),
                ParentElement = parent,
                    HelpText = helpText,
                	Title = helpText,
                	Text = helpText,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }),
            };
            // Runs only when Text is a format wrapper. Each format value becomes an object with an
            // empty type and its value, or an empty string when it has none. The list is then
            // serialized into the data-sentencevalues HTML attribute.
            if(element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var swv = element.Text as StringFormatValueWrapper;
                foreach (var item1 in swv.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = String.Empty,
                        value = item1.HasValue ? item1.Value : String.Empty
                    });
                }
                element.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // A message in the ReplyRequest state opens the ProcedureMessage Edit action. The
            // current URL and page name go along as prevCtxUrl and prevCtxLbl so the target page
            // can offer a way back. The state is read directly here, so this choice is fixed when
            // the element is built.
            if(((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value == MessageStateDataContract.ReplyRequest)
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessage",
                    ActionName = "Edit",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).Id,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "opportunityDossierUniqueIdentifier",
                            Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        })
                });
            }
            // This is the exact complement of the previous condition, so one redirect trigger is
            // added per build. The dossier identifier argument is named opDossierUniqueIdentifier
            // here but opportunityDossierUniqueIdentifier for the Edit target, so a rename applies
            // to one target only.
            if(((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageState.Value != MessageStateDataContract.ReplyRequest)
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessageDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "id",
                            Value = ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).Id,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "opDossierUniqueIdentifier",
                            Value = ((OpportunityDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier,
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        })});
            }
            // Both "Controller.Action" keys are passed whichever trigger was added, so the
            // configuration covers either possible click target.
            GetServiceActionConfiguration(new [] {
            "ProcedureMessage.Edit", 
            "ProcedureMessageDisplay.Index"
            }, element);
            return element;
        }

        /// <summary>
        /// Builds a one-cell table row holding the message date, with an inline style setting
        /// line-height to 10px.
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageConditionalElementsDateRowElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow(null); element.Controller = this;
            // With rowIdxWidgets 2 and rowIdxMessageRepeater 5, the id is
            // "rpteMessageConditionalElements_2_trDateRow_5".
            element.Id = string.Format("rpteMessageConditionalElements_{0}_trDateRow_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            element.ParentElement = parent;
            element.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px");
            // The cell collection has to exist before the child cell is added to it.
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell dateCellElement = InitializeMessageConditionalElementsDateRowdateCellElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            element.Cells.Add(dateCellElement);
            return element;
        }

        /// <summary>
        /// The cell id extends its row's id with "_tddateCell", so the nesting can be read from the
        /// id alone.
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageConditionalElementsDateRowdateCellElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell(null); element.Controller = this;
            element.Id = string.Format("rpteMessageConditionalElements_{0}_trDateRow_{1}_tddateCell", rowIdxWidgets, rowIdxMessageRepeater);
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDateTimeBox messageDateGenElement = InitializeMessageDateGenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            element.ChildElements.Add(messageDateGenElement);
            return element;
        }

        /// <summary>
        /// Builds a disabled date box bound to the message's MessageDate. ValueNode supplies the
        /// node lazily through a delegate, while Value takes it at build time. Id and Name use the
        /// same formatted string.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMessageDateGenElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            // The empty help text is shared by HelpText and Title.
            StringValueWrapper helpText = new StringValueWrapper("");
            MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbMessageDateGen@@")
            {
                Controller = this,
                Id = string.Format("dtmbMessageDateGen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater),
                Name = string.Format("dtmbMessageDateGen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater),
                ValueNode = () => ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate, CssClass = "NoWrapText",
                IsEnabled = false,
                ParentElement = parent,
                    HelpText = helpText,
                	Title = helpText,
                	Value = ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate,
            };
            // The working-hours check runs once, at build time, under the key
            // "messageRepeaterItem_MessageDate", and its result is wrapped as a fixed boolean.
            element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(element, "messageRepeaterItem_MessageDate"));
            // A node id is attached only when the message node has a value and its MessageDate
            // exists and is enabled. This changes the model node itself; with indexes 0 and 3 its
            // name becomes "dtmbMessageDateGen_txt_0_3".
            if (messageRepeaterItem.HasValue && ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate != null && ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier headerId = new MVCViewElementNodeIdentifier(((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate); headerId.Name = string.Format("dtmbMessageDateGen_txt_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater); ((GetMessagesByMessageBoxAddressQueryResultSetModelGenerated)messageRepeaterItem.Value).MessageDate.NodeId = headerId;
            
            }
            return element;
        }

        /// <summary>
        /// Builds a separator row of one cell whose height is fixed at 4px, giving a small gap
        /// between message rows.
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow(null); element.Controller = this;
            element.Id = string.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            // Unit parses the "4px" string into a pixel measurement.
            element.Height = new Unit("4px");
            element.ParentElement = parent;
            element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell separatorCellElement = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            element.Cells.Add(separatorCellElement);
            return element;
        }

        /// <summary>
        /// Builds the separator row's only cell, whose single child comes from the matching
        /// EmptyElement builder and receives the same row indexes.
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellElement(
            MVCViewElement parent,
            GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem,
            Int32 rowIdxMessageRepeater,
            StepMetaDataRegionModelValueNode item,
            Int32 rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell(null); element.Controller = this;
            element.Id = string.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell", rowIdxWidgets, rowIdxMessageRepeater);
            element.ParentElement = parent;
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLiteral separatorCellEmptyElement = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
            element.ChildElements.Add(separatorCellEmptyElement);
            return element;
        }
    }
    #endregion // OpportunityDossierWorkAreaController$class
}
