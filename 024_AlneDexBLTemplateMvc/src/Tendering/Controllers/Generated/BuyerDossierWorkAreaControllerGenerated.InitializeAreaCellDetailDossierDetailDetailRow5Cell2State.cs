/*
 * Lazily builds part of the element tree for the buyer dossier work area view: a span showing the
 * current dossier's state label, a validation cell, a timeline row that embeds a separate MVC
 * widget, and a widgets form with its table. Each Initialize method creates its element only when
 * the backing field is still null, so repeated calls reuse one instance and register it once. Each
 * element gets an id, this controller and its parent field. Children are built by calling their
 * own Initialize method, then added to the parent's collection. Each element is then registered by
 * name through AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
    using Fenlalio.BI.MvcLib.Controllers;
    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// The <cref name="BuyerDossierWorkAreaControllerGenerated"/> partial class generated for the <see cref="BuyerDossierWorkArea"/> view.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        #region Fields

        #endregion



        #region Methods
        /// <summary>
        /// Method that initializes 'DetailsAreaCellDetailDossierDetailDetailRow5Cell2State' element
        /// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell2StateElement()
        {
            // Null guard: the span is built and registered only on the first call.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState == null)
            {
				// ParentElement takes whatever the Row5 Cell2 field holds now, so that cell should
				// be initialized before this method runs or the parent link stays null.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState = new MVCViewSpan()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5_tdCell2_spnState",
					ValueNode = () => Model.CurrentDossier.Value.StateLabel,
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2,
				};
				// Text is the state label only when a dossier is present and the label has a
				// value; otherwise it is null. ValueNode, by contrast, is a lambda read later, not
				// a copy taken now.
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.StateLabel.HasValue ? Model.CurrentDossier.Value.StateLabel : null;

				// When the label is a format wrapper, its parts are exposed to the client as a
				// JSON array in the data-sentencevalues attribute.
				if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var values = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState.Text as StringFormatValueWrapper;

					foreach (var val in values.Values)
					{
						// Each part becomes an object whose l is always empty and whose c is the
						// part's value, or empty when it has none; for example, parts "Open" and
						// an empty part give [{l:"",c:"Open"},{l:"",c:""}].
						list.Add(new 
						{
							l = string.Empty,
							c = val.HasValue ? val.Value : string.Empty
						});
					}

					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				//MVC Tag Transformation
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.StateLabel != null && Model.CurrentDossier.Value.StateLabel.IsEnabled)
				{
				// Only a present, non-null and enabled label gets a node identifier. Its Name
				// equals the span's Id, which ties the model node to this element.
				MVCViewElementNodeIdentifier _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnStateNodeId = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.StateLabel);
					_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnStateNodeId.Name = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5_tdCell2_spnState";
					Model.CurrentDossier.Value.StateLabel.NodeId = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnStateNodeId;
				}

				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow5Cell2State", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState);
            }
        }

        /// <summary>
        /// Method that initializes 'DetailsAreaCellDetailDossierDetailDetailRow5Cell3' element
        /// </summary>
		public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow5Cell3Element()
        {
            // The cell has no children; its only setting beyond id and parent is the Validation
            // CSS class.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3 == null)
            {
				_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow5_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5,
				};
				
				AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow5Cell3", this._trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3);
            }
        }

        /// <summary>
        /// Method that initializes 'TimeLineArea' element
        /// </summary>
		public virtual void InitializeTimeLineAreaElement()
        {
            // The row is created before its cell's Initialize call, so the cell can read
            // _trTimeLineArea as its parent.
            if (_trTimeLineArea == null)
            {
				_trTimeLineArea = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trTimeLineArea",
					ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent,
				};
				// The Cells collection must exist before Add. The cell field is filled by the
				// Initialize call just before it is added.
				_trTimeLineArea.Cells = new MVCViewTableCellCollection();
				InitializeTimeLineAreaCellTimeLineElement();
				_trTimeLineArea.Cells.Add(_trTimeLineAreaTdCellTimeLine);
				
				AddViewElementInstance("TimeLineArea", this._trTimeLineArea);
            }
        }

        /// <summary>
        /// Method that initializes 'TimeLineAreaCellTimeLine' element
        /// </summary>
		public virtual void InitializeTimeLineAreaCellTimeLineElement()
        {
            // Also called from InitializeTimeLineAreaElement, where the null guard prevents a
            // second cell if it was already built.
            if (_trTimeLineAreaTdCellTimeLine == null)
            {
				_trTimeLineAreaTdCellTimeLine = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trTimeLineArea_tdCellTimeLine",
					ParentElement = _trTimeLineArea,
				};
				// The child collection is created first, then the widget is initialized so that
				// _ctzTimelineWidget is set before it is added.
				_trTimeLineAreaTdCellTimeLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTimelineWidgetElement();
				_trTimeLineAreaTdCellTimeLine.ChildElements.Add(_ctzTimelineWidget);
				
				AddViewElementInstance("TimeLineAreaCellTimeLine", this._trTimeLineAreaTdCellTimeLine);
            }
        }

        /// <summary>
        /// Method that initializes 'TimelineWidget' element
        /// </summary>
		public virtual void InitializeTimelineWidgetElement()
        {
            if (_ctzTimelineWidget == null)
            {
				_ctzTimelineWidget = new MVCViewContentZone()
				{
					Controller = this,
					Id = "ctzTimelineWidget",
					ParentElement = _trTimeLineAreaTdCellTimeLine,
				};
				// In MVCInstance mode the zone renders another MVC component, named by MVCInstance
				// and ActionName, rather than static content.
				_ctzTimelineWidget.Mode = ContentZoneModeEnum.MVCInstance;
				_ctzTimelineWidget.MVCInstance = "BusinessLine.Tendering.TimelineWidget";
				_ctzTimelineWidget.ActionName = "Index";
				// Arguments are read once, at creation, from the current dossier (its PPI and
				// unique identifier) and from the current user's language and culture. isBuyerSide
				// is always true for this view.
				_ctzTimelineWidget.Arguments = new MVCViewArgumentCollection() {
					
						new MVCViewArgument() { Name="pPI", Value = Model.CurrentDossier.Value.PPI },
						new MVCViewArgument() { Name="dossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
						new MVCViewArgument() { Name="isBuyerSide", Value = new BooleanValueWrapper(true) },
						new MVCViewArgument() { Name="currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) },
						new MVCViewArgument() { Name="currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) },
				};
				// Service action configuration for the zone is looked up under the key
				// TimelineWidget.Index.
				GetServiceActionConfiguration(new string[] { "TimelineWidget.Index" }, _ctzTimelineWidget);
				
				AddViewElementInstance("TimelineWidget", this._ctzTimelineWidget);
            }
        }

        /// <summary>
        /// Method that initializes 'WidgetsForm' element
        /// </summary>
		public virtual void InitializeWidgetsFormElement()
        {
            if (_frmWidgetsForm == null)
            {
				// The form is a root element with no ParentElement. Its child table gets the form
				// as parent because the form is created first.
				_frmWidgetsForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmWidgetsForm",
				};
				_frmWidgetsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWidgetsFormTableWidgetsElement();
				_frmWidgetsForm.ChildElements.Add(_frmWidgetsFormTblTableWidgets);
				// Unlike the other elements here, the form is also placed in ViewData under its
				// id, so the view can reach it directly.
				ViewData["frmWidgetsForm"] = _frmWidgetsForm;
				
				AddViewElementInstance("WidgetsForm", this._frmWidgetsForm);
            }
        }

        /// <summary>
        /// Method that initializes 'frmWidgetsForm_tblTableWidgets' element
        /// </summary>
		public virtual void InitializeWidgetsFormTableWidgetsElement()
        {
            if (_frmWidgetsFormTblTableWidgets == null)
            {
				// Table styled with DossierWidgetsColumn, holding the widgets repeater as its
				// single child.
				_frmWidgetsFormTblTableWidgets = new MVCViewTable()
				{
					Controller = this,
					Id = "frmWidgetsForm_tblTableWidgets",
					CssClass = @"DossierWidgetsColumn",
					ParentElement = _frmWidgetsForm,
				};
				_frmWidgetsFormTblTableWidgets.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The repeater is initialized before being added, so
				// _frmWidgetsFormTblTableWidgetsRptWidgets is set when Add runs.
				InitializeWidgetsFormTableWidgetsWidgetsElement();
				_frmWidgetsFormTblTableWidgets.ChildElements.Add(_frmWidgetsFormTblTableWidgetsRptWidgets);
				
				AddViewElementInstance("WidgetsFormTableWidgets", this._frmWidgetsFormTblTableWidgets);
            }
        }

        #endregion
        
    }
}
