using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Drawing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Helpers;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;

// DO NOT EDIT THIS CODE - Use it only if not changing contents of methods or adding new ones!


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    //NOTE: This is a partial file. If you are looking for the custom logic of this controller, open the BuyerDossierWorkArea.cs

    /// <summary>
    /// A controller responsible for managing the widget for the buyer dossier work area
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
        #region Constants


		#endregion Constants

		#region Properties


        #endregion Properties

        #region Static Methods

        #region UpdateElements Region



        /// <summary>
        /// Initializes the widget new in reply widget gen element
        /// </summary>
        public virtual MVCViewButton InitializeNewInReplyWidgetGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper newInReplyWidgetGenElementText = new StringValueWrapper("New External Proposal");

            #region Element Initialization
            MVCViewButton newInReplyWidgetGenElement = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNewInReplyWidgetGen@") {

                //Defines the controller for the element
                Controller = this,

                //Id for the new in reply widget gen element element
                Id = string.Format("btnNewInReplyWidgetGen_{0}", rowIdxWidgets),
                
                //CSS Class of the element
                CssClass = "btn btn-sm btn-secondary",
                
                //Indicates whether the element is visible
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return this.Model.IsCreateExternalProposalActionAvailable.Value == true;
                }),
                
                //Text for the element to be show on mouse enter/hover over
                Alt = new StringValueWrapper("Create External Proposal"),
                
                //The parent element of the control
                ParentElement = parent,
                
                //Text to help the end user of the new in reply widget gen element element
                HelpText = newInReplyWidgetGenElementText,
                
                //Title of the new in reply widget gen element element
                Title = newInReplyWidgetGenElementText,
                
                //A textual value for the element
                Text = newInReplyWidgetGenElementText
            };

            //Format the text value for chameleon use
            if (newInReplyWidgetGenElement.Text is StringFormatValueWrapper)
            {
                List<object> textValuesNewInReplyWidgetGenElement = new List<object>();
                StringFormatValueWrapper textFormatNewInReplyWidgetGenElement = newInReplyWidgetGenElement.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in textFormatNewInReplyWidgetGenElement.Values)
                {
                    textValuesNewInReplyWidgetGenElement.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                newInReplyWidgetGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesNewInReplyWidgetGenElement);
            }
            #endregion Element Initialization

            #region Events Initialization

            MVCViewElementTriggerCollection eventsNewInReplyWidgetGenElement = newInReplyWidgetGenElement.OnClick;

            #region CallAction Event
            MVCViewElementCallActionTrigger eventsNewInReplyWidgetGenElementCallAction = new MVCViewElementCallActionTrigger() {
                
                //The name of the area hosting the action
                AreaName = AREA_NAME,
                
                //The name of the controller hosting the action
                ControllerName = "BuyerDossierWorkArea",
                
                //The name of the action
                ActionName = "CreateExternalProposal",
                
                //Indicates whether the request should be asynchronous
                UseAjax = true,
                
                //Indicates whether the form should be blocked until request is complete
                BlockForm = true,
                
                //Indicates whether the method is GET, POST or something else
                Method = HttpVerbs.Get
            };
            
            eventsNewInReplyWidgetGenElement.Add(eventsNewInReplyWidgetGenElementCallAction);
            #endregion CallAction Event

            GetServiceActionConfiguration(new[]{ "BuyerDossierWorkArea.CreateExternalProposal" }, newInReplyWidgetGenElement);
            #endregion Events Initialization

            return newInReplyWidgetGenElement;
        }



        /// <summary>
        /// Initializes the widget amendments element and all its child elements
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetAmendmentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            #region Table Row Initialization
            MVCViewTableRow widgetAmendmentsElement = new MVCViewTableRow(null) {

                //Defines the controller for the element
                Controller = this,

                //Id for the repeater row widget amendments element
                Id = string.Format("trWidgetAmendments_{0}", rowIdxWidgets),

                //The parent element of the table row
                ParentElement = parent,
            };

            //Setup all table cells
            widgetAmendmentsElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1Element = InitializeWidgetAmendmentsCell1Element(widgetAmendmentsElement, item, rowIdxWidgets);
            widgetAmendmentsElement.Cells.Add(cell1Element);
            #endregion Table Row Initialization

            return widgetAmendmentsElement;
        }



        /// <summary>
        /// Initializes the widget amendments cell 1 element
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetAmendmentsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            #region Table Cell Initialization
            MVCViewTableCell cell1Element = new MVCViewTableCell(null) {

                //Defines the controller for the element
                Controller = this,

                //Id for the cell1 element
                Id = string.Format("trWidgetAmendments_{0}_tdCell1", rowIdxWidgets),

                //The parent element of the control
                ParentElement = parent,
            };

            //Setup all table cells
            cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget cell1AmendmentsElement = InitializeWidgetAmendmentsCell1AmendmentsElement(cell1Element, item, rowIdxWidgets);
            cell1Element.ChildElements.Add(cell1AmendmentsElement);
            #endregion Table Cell Initialization

            return cell1Element;
        }



        /// <summary>
        /// Initializes the widget amendments cell 1 amendments element
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetAmendmentsCell1AmendmentsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper cell1AmendmentsElementText = new StringValueWrapper("Amendments");

            #region Element Initialization
            MVCViewSummaryWidget cell1AmendmentsElement = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetAmendments@_tdCell1_sumAmendments") {

                //Defines the controller for the element
                Controller = this,

                //Id for the widget amendments cell1 amendments element
                Id = string.Format("trWidgetAmendments_{0}_tdCell1_sumAmendments", rowIdxWidgets),
                Width = new Unit("300px"),

                //The parent element of the control
                ParentElement = parent,

                //Text to help the end user of the widget amendments cell1 amendments element
                HelpText = cell1AmendmentsElementText,

                //Title of the widget amendments cell1 amendments element
                Title = cell1AmendmentsElementText,
            };
            cell1AmendmentsElement.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell1AmendmentsElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell1AmendmentsElement.WidgetTitle = new StringValueWrapper("Amendments");
            cell1AmendmentsElement.UseElevator = BooleanValueWrapper.FALSE;
            cell1AmendmentsElement.ShowTitle = BooleanValueWrapper.TRUE;

            cell1AmendmentsElement.ContentStartsClosed = new BooleanValueWrapper(false);
            cell1AmendmentsElement.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
            #endregion Element Initialization

            #region Events Initialization

            #region RedirectToAction Event
            MVCViewElementRedirectToActionTrigger cell1AmendmentsElementRedirectToAction = new MVCViewElementRedirectToActionTrigger() {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "RequestAmendmentManagement",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument() {
                        Name = "docUniqueIdentifier",
                        Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.Model.CurrentDossier.Value).UniqueIdentifier
                    }
                })
            };

            cell1AmendmentsElement.SeeMore.OnClick.Add(cell1AmendmentsElementRedirectToAction);
            GetServiceActionConfiguration(new[]{ "RequestAmendmentManagement.Index" }, cell1AmendmentsElement.SeeMore);
            #endregion RedirectToAction Event

            MVCViewButton cell1AmendmentsElementNew = InitializeNew7GenElement(cell1AmendmentsElement, item, rowIdxWidgets);
            cell1AmendmentsElement.HeaderChildElements.Add(cell1AmendmentsElementNew);
            MVCViewDiv cell1AmendmentsPaddingElement = InitializeWidgetAmendmentsCell1AmendmentsPaddingElement(cell1AmendmentsElement, item, rowIdxWidgets);
            cell1AmendmentsElement.ChildElements.Add(cell1AmendmentsPaddingElement);
            #endregion Events Initialization

            return cell1AmendmentsElement;
        }



        /// <summary>
        /// Initializes the widget amendments cell 1 amendments padding element
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetAmendmentsCell1AmendmentsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            #region Generic Control Initialization
            MVCViewDiv cell1AmendmentsPaddingElement = new MVCViewDiv(null)
            {

                //Defines the controller for the element
                Controller = this,

                //Id for the widget amendments cell1 amendments padding element
                Id = string.Format("trWidgetAmendments_{0}_tdCell1_sumAmendments_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",

                //The parent element of the control
                ParentElement = parent
            };

            //Additional Properties for the control
            cell1AmendmentsPaddingElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");

            //Setup all table cells
            cell1AmendmentsPaddingElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan noAmendmentsListGenElement = InitializeNoAmendmentsListGenElement(cell1AmendmentsPaddingElement, item, rowIdxWidgets);
            cell1AmendmentsPaddingElement.ChildElements.Add(noAmendmentsListGenElement);

            MVCViewTable amendmentsListElement = InitializeAmendmentsListElement(cell1AmendmentsPaddingElement, item, rowIdxWidgets);
            cell1AmendmentsPaddingElement.ChildElements.Add(amendmentsListElement);
            #endregion Generic Control Initialization

            return cell1AmendmentsPaddingElement;
        }



        /// <summary>
        /// Initializes the widget no amendments list gen element
        /// </summary>
        public virtual MVCViewSpan InitializeNoAmendmentsListGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper noAmendmentsListGenElementText = new StringValueWrapper("No amendments");

            #region Element Initialization
            MVCViewSpan noAmendmentsListGenElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoAmendmentsListGen@") {

                //Defines the controller for the element
                Controller = this,

                //Id for the widget no amendments list gen element
                Id = string.Format("spnNoAmendmentsListGen_{0}", rowIdxWidgets),
                
                //CSS Class of the element
                CssClass = "WidgetNoContent",
                
                //Indicates whether the element is visible
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    return !this.Model.AmendmentsList.HasValue || Equals(this.Model.AmendmentsList.Value.ChildNodesCount, 0);
                }),
                
                //The parent element of the control
                ParentElement = parent,
                
                //Text to help the end user of the widget no amendments list gen element
                HelpText = noAmendmentsListGenElementText,
                
                //Title of the widget no amendments list gen element
                Title = noAmendmentsListGenElementText,
                
                //A textual value for the element
                Text = noAmendmentsListGenElementText
            };

            //Format the text value for chameleon use
            if (noAmendmentsListGenElement.Text is StringFormatValueWrapper)
            {
                List<object> textValuesNoAmendmentsListGenElement = new List<object>();
                StringFormatValueWrapper textFormatNoAmendmentsListGenElement = noAmendmentsListGenElement.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in textFormatNoAmendmentsListGenElement.Values)
                {
                    textValuesNoAmendmentsListGenElement.Add(new { Type = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                noAmendmentsListGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValuesNoAmendmentsListGenElement);
            }
            #endregion Element Initialization

            return noAmendmentsListGenElement;
        }



        /// <summary>
        /// Initializes the widget amendments cell 1 amendments list element
        /// </summary>
        public virtual MVCViewTable InitializeAmendmentsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            #region Generic Control Initialization
            MVCViewTable listElement = new MVCViewTable(null)
            {

                //Defines the controller for the element
                Controller = this,

                //Id for the widget amendments cell1 amendments list element
                Id = string.Format("tblAmendmentsList_{0}", rowIdxWidgets),

                //The parent element of the control
                ParentElement = parent
            };

            //Setup all table cells
            listElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewRepeater amendmentsListElement = InitializeAmendmentsListAmendmentsListElement(listElement, item, rowIdxWidgets);
            listElement.ChildElements.Add(amendmentsListElement);
            #endregion Generic Control Initialization

            return listElement;
        }


        #endregion UpdateElements Region


        #endregion Static Methods

    }
}
